namespace DORRONOR.BizMessages {
	/// <summary>
	/// IBizService 的摘要描述。
	/// </summary>
	public interface IBizService {
		/// <summary>
		/// Takes a request message and returns the reply message.
		/// </summary>
		BizMessage invokeService(BizMessage aMsg);
	}
}
