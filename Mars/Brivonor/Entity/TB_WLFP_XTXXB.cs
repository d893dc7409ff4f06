using System;

namespace Brivonor.Entity
{
    /// <summary>
    /// Entity class TB_WLFP_XTXXB.
    /// </summary>
    [Serializable]
    public class TB_WLFP_XTXXB
    {
        //Constructor
        public TB_WLFP_XTXXB()
        {
        }

        /// <summary>
        /// Fixed column count for this message record, shared by every instance; it must be changed
        /// by hand if fields are added or removed.
        /// </summary>
        public static readonly int gi_tb_wlfp_xtxxb_colnum = 21;

        /// <summary>
        /// Property for XTXXDM (Size=20, Alias=XTXXDM)
        /// </summary>

        private string _xtxxdm;
        public string XTXXDM
        {
            get { return _xtxxdm; }
            set { _xtxxdm = value; }
        }

        /// <summary>
        /// Property for XXFQF (Size=62, Alias=XXFQF)
        /// </summary>

        private string _xxfqf;
        public string XXFQF
        {
            get { return _xxfqf; }
            set { _xxfqf = value; }
        }

        /// <summary>
        /// Property for XXXSLX (Size=1, Alias=XXXSLX)
        /// </summary>

        private string _xxxslx;
        public string XXXSLX
        {
            get { return _xxxslx; }
            set { _xxxslx = value; }
        }

        /// <summary>
        /// Property for XXFSLX (Size=1, Alias=XXFSLX)
        /// </summary>

        private string _xxfslx;
        public string XXFSLX
        {
            get { return _xxfslx; }
            set { _xxfslx = value; }
        }

        /// <summary>
        /// Property for XXZT (Size=1, Alias=XXZT)
        /// </summary>

        private string _xxzt;
        public string XXZT
        {
            get { return _xxzt; }
            set { _xxzt = value; }
        }

        /// <summary>
        /// Property for XXBT (Size=100, Alias=XXBT)
        /// </summary>

        private string _xxbt;
        public string XXBT
        {
            get { return _xxbt; }
            set { _xxbt = value; }
        }

        /// <summary>
        /// Property for XXNR (Size=2000, Alias=XXNR)
        /// </summary>

        private string _xxnr;
        public string XXNR
        {
            get { return _xxnr; }
            set { _xxnr = value; }
        }

        /// <summary>
        /// Property for XXFJ (Size=0, Alias=XXFJ)
        /// </summary>
        private byte[] _xxfj;

        /// <summary>
        /// Attachment bytes stay null until assigned; XXFJLEN is a separate string and is not
        /// derived from this array.
        /// </summary>
        public byte[] XXFJ
        {
            get { return _xxfj; }
            set { _xxfj = value; }
        }

        /// <summary>
        /// Property for XXFJLEN (Size=4, Alias=XXFJLEN)
        /// </summary>

        private string _xxfjlen;
        public string XXFJLEN
        {
            get { return _xxfjlen; }
            set { _xxfjlen = value; }
        }

        /// <summary>
        /// Property for XSCS (Size=8, Alias=XSCS)
        /// </summary>

        private string _xscs;
        public string XSCS
        {
            get { return _xscs; }
            set { _xscs = value; }
        }

        /// <summary>
        /// Property for XXYXQQ (Size=10, Alias=XXYXQQ)
        /// </summary>

        private string _xxyxqq;
        /// <summary>
        /// The validity start and end are kept as strings, so no date parsing or ordering check
        /// happens here.
        /// </summary>
        public string XXYXQQ
        {
            get { return _xxyxqq; }
            set { _xxyxqq = value; }
        }

        /// <summary>
        /// Property for XXYXQZ (Size=10, Alias=XXYXQZ)
        /// </summary>

        private string _xxyxqz;
        public string XXYXQZ
        {
            get { return _xxyxqz; }
            set { _xxyxqz = value; }
        }

        /// <summary>
        /// Property for XXURL (Size=256, Alias=XXURL)
        /// </summary>

        private string _xxurl;
        public string XXURL
        {
            get { return _xxurl; }
            set { _xxurl = value; }
        }

        /// <summary>
        /// Property for CZRY (Size=32, Alias=CZRY)
        /// </summary>

        private string _czry;
        public string CZRY
        {
            get { return _czry; }
            set { _czry = value; }
        }

        /// <summary>
        /// Property for BCRQ (Size=17, Alias=BCRQ)
        /// </summary>

        private string _bcrq;
        /// <summary>
        /// Unlike the invoice classes, BCRQ here is a string, not a DateTime.
        /// </summary>
        public string BCRQ
        {
            get { return _bcrq; }
            set { _bcrq = value; }
        }

        /// <summary>
        /// Property for BZ (Size=1024, Alias=BZ)
        /// </summary>

        private string _bz;
        public string BZ
        {
            get { return _bz; }
            set { _bz = value; }
        }

        /// <summary>
        /// Property for EXTEND1 (Size=200, Alias=EXTEND1)
        /// </summary>

        private string _extend1;
        public string EXTEND1
        {
            get { return _extend1; }
            set { _extend1 = value; }
        }

        /// <summary>
        /// Property for EXTEND2 (Size=200, Alias=EXTEND2)
        /// </summary>

        private string _extend2;
        public string EXTEND2
        {
            get { return _extend2; }
            set { _extend2 = value; }
        }

        /// <summary>
        /// Property for EXTEND3 (Size=200, Alias=EXTEND3)
        /// </summary>

        private string _extend3;
        public string EXTEND3
        {
            get { return _extend3; }
            set { _extend3 = value; }
        }

        /// <summary>
        /// Property for EXTEND4 (Size=200, Alias=EXTEND4)
        /// </summary>

        private string _extend4;
        public string EXTEND4
        {
            get { return _extend4; }
            set { _extend4 = value; }
        }

        /// <summary>
        /// Property for EXTEND5 (Size=200, Alias=EXTEND5)
        /// </summary>

        private string _extend5;
        public string EXTEND5
        {
            get { return _extend5; }
            set { _extend5 = value; }
        }

    }
}
