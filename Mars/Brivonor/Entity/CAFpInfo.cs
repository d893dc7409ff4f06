/*
 * Holds invoice data for signing as plain strings: an upload flag, a number, Kpsj, a length, the
 * data, its signature and Zsxlh. Nothing is checked or derived, and DataLen is stored as given
 * rather than computed from Data, so the two can disagree.
 */
namespace Brivonor.Entity
{
    /// <summary>
    /// 发票信息结构体
    /// </summary>
    public class CAFpInfo
    {
        private string _fp_Upload_Flag;

        public string Fp_Upload_Flag
        {
            get { return _fp_Upload_Flag; }
            set { _fp_Upload_Flag = value; }
        }
        private string _fp_NO;

        public string Fp_NO
        {
            get { return _fp_NO; }
            set { _fp_NO = value; }
        }
        private string _fp_Kpsj;

        public string Fp_Kpsj
        {
            get { return _fp_Kpsj; }
            set { _fp_Kpsj = value; }
        }
        private string _dataLen;

        public string DataLen
        {
            get { return _dataLen; }
            set { _dataLen = value; }
        }
        private string _data;

        public string Data
        {
            get { return _data; }
            set { _data = value; }
        }
        private string _signData;

        public string SignData
        {
            get { return _signData; }
            set { _signData = value; }
        }
        private string _zsxlh;
        public string Zsxlh
        {
            get { return _zsxlh; }
            set { _zsxlh = value; }
        }
        /// <summary>
        /// Leaves every field null, so callers must set each property they need.
        /// </summary>
        public CAFpInfo()
        {
        }
    }
}
