// The missing enum 加密卡类型: the kind of CA key a login reports, compared with
// ClassUserInfo.status (InvoiceCacheDeal uses the same values 2 and 3).
namespace Brivonor.Bussiness.CA
{
    public enum 加密卡类型
    {
        CA = 2,
        脱机CA = 3
    }
}
