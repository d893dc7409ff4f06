namespace DORRONOR.BizMessages {
	/// <summary>
	/// IBizServiceFactory 的摘要描述。
	/// </summary>
	public interface IBizServiceFactory {
		/// <summary>
		/// Returns the service object that handles requests.
		/// </summary>
		IBizService CreateInstance();
	}
}
