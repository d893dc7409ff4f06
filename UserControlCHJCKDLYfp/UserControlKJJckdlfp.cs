using Brivonor.Bussiness.Controls;

namespace Mars.BusiForms
{
    /// <summary>
    /// Red-letter of an import/export agency invoice that is not in this program's records, opened by
    /// 冲红系统外票 of UserControlCHJCKDLYfp (num 1).
    /// </summary>
    public class UserControlKJJckdlfp : UserControlKJXtwfp
    {
        public UserControlKJJckdlfp(ClassUserInfo f, int num) : base(f, "[190040]进出口代理业")
        {
        }
    }
}
