// The missing CAStruct: the flags of the CA key calls in CaUtility that FormMain.Login.cs
// names. Their values are the literals CaUtility and InvoiceCacheDeal pass for the same calls.
namespace Brivonor.Bussiness.CA
{
    public class CAStruct
    {
        public enum ACTION_TYPE : uint
        {
            /// <summary>Base_GetCAData: number of invoices not yet uploaded.</summary>
            GET_FPSL = 1,
            /// <summary>Base_GetCAData: time of the oldest invoice not yet uploaded (returns the
            /// time less 1 s for the lookup); FindFPDATA_IN_CA: the invoice at that time.</summary>
            GET_FPDATA = 4,
            /// <summary>FindFPDATA_IN_CA: the invoice whose FPNoJoin key is given.</summary>
            GET_FPKCD = 1
        }
    }
}
