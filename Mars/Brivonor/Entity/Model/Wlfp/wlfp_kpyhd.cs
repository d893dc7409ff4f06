/*
 * Holds one record of invoice-related string values as a serializable data object; every property
 * is a plain read-write wrapper over its own private field, with no logic, validation or shared
 * state between them.
 */
using System;

namespace Brivonor.Entity.Model.Wlfp
{
    /// <summary>
    /// Runtime serialization of this type writes the private fields below by name, so renaming or
    /// removing a field changes the serialized shape that existing data must match.
    /// </summary>
    [Serializable]
    public class wlfp_kpyhd
    {
        /// <summary>
        /// ID
        /// </summary>
        string _id;

        //票种类型
        string _fpzlbm;
        //票种代码
        string _fp_dm;
        //开票纳税人编码
        string _nsrbm;
        //申请核验流水号
        string _lglsh;
        //企业代码
        string _ccode;
        //发票起号
        string _fpqh;
        //发票号码
        string _fpzh;
        //设备编号
        string _zjsyh;
        //标记标志
        string _bjbz;
        //状态
        string _cflag;

        /// <summary>
        /// Sets nothing, so every property reads null until assigned; the public parameterless form
        /// also lets serializers and object initializers create instances.
        /// </summary>
        public wlfp_kpyhd()
        {
        }


        public string ID
        {
            get { return _id; }
            // Stores the value exactly as given, accepting null or empty strings; the same holds
            // for every setter in this class.
            set { _id = value; }
        }
        /// <summary>
        /// 票种类型
        /// </summary>
        public string FPZLBM
        {
            get { return _fpzlbm; }
            set { _fpzlbm = value; }
        }
        /// <summary>
        /// 票种代码
        /// </summary>
        public string FP_DM
        {
            get { return _fp_dm; }
            set { _fp_dm = value; }
        }
        /// <summary>
        /// 开票纳税人编码
        /// </summary>
        public string NSRBM
        {
            get { return _nsrbm; }
            set { _nsrbm = value; }
        }
        /// <summary>
        /// lglsh
        /// </summary>
        public string LGLSH
        {
            get { return _lglsh; }
            set { _lglsh = value; }
        }
        /// <summary>
        /// 企业代码
        /// </summary>
        public string CCODE
        {
            get { return _ccode; }
            set { _ccode = value; }
        }

        /// <summary>
        /// 发票起号
        /// </summary>
        public string FPQH
        {
            // The start and end numbers are kept as separate strings, so this class does not check
            // that they are numeric or ordered.
            get { return _fpqh; }
            set { _fpqh = value; }
        }

        /// <summary>
        /// 发票止号
        /// </summary>
        public string FPZH
        {
            get { return _fpzh; }
            set { _fpzh = value; }
        }


        /// <summary>
        /// 设备编号
        /// </summary>
        public string ZJSYH
        {
            get { return _zjsyh; }
            set { _zjsyh = value; }
        }
        /// <summary>
        /// 标记标志
        /// </summary>
        public string BJBZ
        {
            get { return _bjbz; }
            set { _bjbz = value; }
        }
        public string CFLAG
        {
            get { return _cflag; }
            set { _cflag = value; }
        }
    }
}
