using Brivonor.Bussiness.Controls;

namespace Mars.BusiForms
{
    /// <summary>
    /// Red-letter of an international shipping agency invoice that is not in this program's records, opened by
    /// 冲红系统外票 of UserControlCHGJHYYCBDLfp (num 1).
    /// </summary>
    public class UserControlKJGjhyycbdlfp : UserControlKJXtwfp
    {
        public UserControlKJGjhyycbdlfp(ClassUserInfo f, int num) : base(f, "国际海运船舶代理业")
        {
        }
    }
}
