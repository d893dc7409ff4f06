/*
 * Wraps the native ArmorDiskMiddleware.dll that drives a USB CA key: it stores and reads invoice
 * records on the key, signs, verifies, hashes and encrypts data, manages the PIN and auth files,
 * and turns native return codes into messages. Each Base_ method encodes strings with CA_Gb2312,
 * calls one native function and passes its uint result through ReturnMsg, which gives "" for 0 and
 * a bracketed message otherwise. MsgCache checks the per-type amount limits and the age of
 * unuploaded records before it saves an invoice through Base_SaveInvoice and records the amount
 * with AddHad. FindFPDATA_IN_CA reads a record back through Base_GetInvoice into a BussStruct, and
 * BindKpy binds an operator to the key through server calls. All state is static and shared: the
 * certificate serial, the encoding, the stored PIN and the limit dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using Brivonor.Entity;
using System.Windows.Forms;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Util;
using log4net;
using Brivonor.Bussiness.Controls;
using System.Reflection;

namespace Brivonor.Bussiness.CA
{
    /// <summary>
    /// Stateless apart from its static fields, so every caller in the process shares the same key
    /// serial, encoding and limit counters.
    /// </summary>
    public class CaUtility
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Character count of the signature block that Base_GetInvoice slices after the invoice
        /// data, and the signature buffer size used in Base_GetCertSN.
        /// </summary>
        public const int CA_Signed_Len = 172;
        /// <summary>
        /// Character count of the certificate serial: the size of the buffer SignData fills, and
        /// the tail that Base_GetInvoice takes from each record.
        /// </summary>
        public const int CA_Zsxlh_Len = 32;
        /// <summary>
        /// Matches the "[10020]" prefix that ReturnMsg puts on native code 10020, so callers detect
        /// "no record" by comparing the start of the message.
        /// </summary>
        public const string cs_AuthFileNotFound = "[10020]";
        public const string cs_InvoiceNotFound = "[10020]";
        /// <summary>
        /// Sent to the server as as_zsxlh in every BussSend request here. BindKpy fills it from
        /// Base_GetCertSN when it is still empty.
        /// </summary>
        private static string _ca_zsxlh = "";//有CA证书的机子重置此值
        public static string CA_Zsxlh
        {
            get { return _ca_zsxlh; }
            set { _ca_zsxlh = value; }
        }
        /// <summary>
        /// Every string crossing the native boundary is encoded and decoded with this, and its
        /// default is UTF-8 whatever the property name says. Changing it changes the bytes sent to
        /// and read from the key.
        /// </summary>
        private static Encoding _ca_gb2312 = Encoding.GetEncoding("utf-8");//注意：统一使用了一种编码格式
        public static Encoding CA_Gb2312
        {
            get { return _ca_gb2312; }
            set { _ca_gb2312 = value; }
        }
        /// <summary>
        /// Updated by Base_ModifyPin only after the key accepts the new PIN.
        /// </summary>
        public static string CA_Pin = "";//UKEY认证时自动存储，修改Pin时需要

        //错误码对应内容，详见证通CAC KEY开发包-API说明文件
        private static Dictionary<uint, string> _errCodeMsg = new Dictionary<uint, string>();
        public static Dictionary<uint, string> ErrCodeMsg
        {
            get
            {
                // The table is filled on the first read that finds it empty, so ReturnMsg can use
                // it without any setup call.
                if (_errCodeMsg.Count < 1) { SetErrCodeMsg(); }
                return _errCodeMsg;
            }
        }

        /// <summary>
        /// Passed to every BussSend this class creates, so it must be set before BindKpy,
        /// ReturnMsg's server-key refresh, or the red-invoice branch of MsgCache, which reads
        /// selfInfo.fpdm.
        /// </summary>
        private static ClassUserInfo userIn;
        public static ClassUserInfo selfInfo
        {
            get
            {
                return userIn;
            }
            set
            {
                userIn = value;
            }
        }

        /// <summary>
        /// Ceiling per invoice type code. MsgCache rejects a save when the amount already recorded
        /// plus the new amount would exceed it, and a code with no entry counts as a ceiling of 0.
        /// </summary>
        private static Dictionary<string, decimal> _hckp_hcje = new Dictionary<string, decimal>();//分机可以红冲的最大金额
        public static Dictionary<string, decimal> Hckp_hcje
        {
            get { return _hckp_hcje; }
            set { _hckp_hcje = value; }
        }

        /// <summary>
        /// Running amount per invoice type code, raised by AddHad after each successful save. A red
        /// invoice against an unuploaded blue one adds a negative amount and lowers it.
        /// </summary>
        private static Dictionary<string, decimal> _hckp_had_hcje = new Dictionary<string, decimal>();//分机已经红冲的金额
        public static Dictionary<string, decimal> Hckp_had_hcje
        {
            get { return _hckp_had_hcje; }
            set {
                object obj = new object();

                lock (obj)
                {
                    _hckp_had_hcje = value;
                }
            }
        }

        /// <summary>
        /// MsgCache uses a fixed 24-hour window and does not read this value.
        /// </summary>
        private static int _hckp_hcsj = 24;//分机允许多长时间内可以红冲之前开具的发票
        public static int Hckp_hcsj
        {
            get { return _hckp_hcsj; }
            set { _hckp_hcsj = value; }
        }

        /// <summary>
        /// Maximum count per invoice type code. Nothing in this class reads it.
        /// </summary>
        private static Dictionary<string, int> _hckp_hczs = new Dictionary<string, int>();//分机可以红冲的最大张数
        public static Dictionary<string, int> Hckp_hczs
        {
            get { return _hckp_hczs; }
            set { _hckp_hczs = value; }
        }

        /// <summary>
        /// Running count per invoice type code, increased by one in AddHad when the saved type flag
        /// is "0" or "1".
        /// </summary>
        private static Dictionary<string, int> _hckp_had_hczs = new Dictionary<string, int>();//分机已经红冲的张数
        public static Dictionary<string, int> Hckp_had_hczs
        {
            get { return _hckp_had_hczs; }
            set { _hckp_had_hczs = value; }
        }

        /// <summary>
        /// Kept for callers outside this class; nothing here reads it.
        /// </summary>
        private static string _hckp_wscfp_zzsj = "";//允许未上传的蓝字开票时，按该设置的时间回退来保存开票时间
        public static string Hckp_wscfp_zzsj
        {
            get { return _hckp_wscfp_zzsj; }
            set { _hckp_wscfp_zzsj = value; }
        }

        #region KEY通用操作
        /// <summary>
        /// In all these imports a return value of 0 means success, and any other value is an error
        /// code that the wrappers pass to ReturnMsg. Output buffers are allocated by the caller,
        /// with their capacity passed by ref and replaced by the length actually written.
        /// </summary>
        [DllImport("ArmorDiskMiddleware.dll")]
        public static extern uint CheckKey();

        [DllImport("ArmorDiskMiddleware.dll")]
        public static extern uint OpenDevice();

        [DllImport("ArmorDiskMiddleware.dll")]
        static extern uint VerifyPin([In]byte[] szPin, [In]uint nPinLen);

        [DllImport("ArmorDiskMiddleware.dll")]
        static extern uint ChangePin([In]byte[] szOldPin, [In]uint nOldPinLen, [In]byte[] szNewPin, [In]uint nNewPinLen);

        [DllImport("ArmorDiskMiddleware.dll")]
        public static extern uint CloseDevice();
        #endregion

        #region CAC发票信息维护
        /// <summary>
        /// The invoice record store on the key: append, read by condition, change status, plus the
        /// server public key and auth files, which need a signature to replace.
        /// </summary>
        [DllImport("ArmorDiskMiddleware.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern uint AppendRecord([In]byte[] szInData, [In]uint nIndataLen, [Out]byte[] szOutData, ref uint nOutDataLen);//保存发票

        [DllImport("ArmorDiskMiddleware.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern uint ReadRecord([In]uint nConditionflag, [In]byte[] szInCondition, [In]uint nInConditionLen, [Out]byte[] szOutData, ref uint nOutDataLen);//查发票

        [DllImport("ArmorDiskMiddleware.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern uint ChangeRecord([In]uint nConditionflag, [In]byte[] szInCondition, [In]uint nInConditionLen, [In] byte[] szSignData, [In]uint nSignDataLen);//修改状态

        [DllImport("ArmorDiskMiddleware.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern uint UpdataServerPubKey([In]byte[] szNewPubKey, [In]uint nNewPubKeyLen, [In]byte[] szSignData, [In]uint nSignDataLen);//更新服务器公钥

        [DllImport("ArmorDiskMiddleware.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern uint ReadAuthFile([In]uint nAuthFileID, [Out]byte[] szAuthFile, ref uint nAuthFileLen);//取授权证书

        [DllImport("ArmorDiskMiddleware.dll")]
        static extern uint UpdataAuthFile([In]uint nAuthFileID, [In]byte[] szNewAuthFile, [In]uint nNewAuthFileLen, [In]byte[] szSignData, [In]uint nSignDataLen);//更新授权证书

        [DllImport("ArmorDiskMiddleware.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern uint GetRecordInformation([In]uint nInformationflag, ref long lInformation, [Out]byte[] szInformation);//读发票状态（汇总信息）
        #endregion

        #region 加密数据
        [DllImport("ArmorDiskMiddleware.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern uint SymEncrypt([In]byte[] szPlain, [In]uint nPlainLen, [Out]byte[] szCipher, ref uint nCipherLen, [In]byte[] szKey, [In]uint nKeyLen);

        [DllImport("ArmorDiskMiddleware.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern uint SymDecrypt([In]byte[] szCipher, [In]uint nCipherLen, [Out]byte[] szPlain, ref uint nPlainLen, [In]byte[] szKey, [In]uint nKeyLen);

        [DllImport("ArmorDiskMiddleware.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern uint GetRandom([Out]byte[] szRandom, [In]uint nRandomLen);

        [DllImport("ArmorDiskMiddleware.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern uint SignData([In]byte[] szInData, [In]uint nInDataLen, [Out]byte[] szOutSignData, ref uint nOutSignDataLen, [Out]byte[] szOutCertSN);

        [DllImport("ArmorDiskMiddleware.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern uint VerifyData([In]byte[] szPubKey, [In]uint nPubKeyLen, [In]byte[] szData, [In]uint nDataLen, [In]byte[] szSignData, [In]uint nSignDataLen);

        [DllImport("ArmorDiskMiddleware.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern uint SHA1([In]byte[] szInData, [In]uint nInDataLen, [Out]byte[] szOutDigest, ref uint nOutDigestLen);

        [DllImport("ArmorDiskMiddleware.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern uint GetCertInf([In]uint nInformationflag, [Out]byte[] szOutCertInf, ref uint nOutCertInfLen);

        [DllImport("ArmorDiskMiddleware.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern uint GetKeySerial([Out]byte[] szChipSerial, ref uint nChipSerialLen);
        #endregion
        /// <summary>
        /// Returns true and leaves as_retmsg untouched, so the early return at the top of every
        /// Base_ method that calls it is never taken.
        /// </summary>
        private static bool Base_GetKeySerial(ref string as_retmsg)
        {
            return true;
        }

        #region 写发票
        /// <summary>
        /// Appends one record to the key and returns "" on success or the ReturnMsg text. The
        /// caller builds the whole record string. MsgCache builds it as invoice key, marker, a
        /// four-digit length and the message.
        /// </summary>
        public static string Base_SaveInvoice(string as_fpxx)
        {
            _log.Debug("CA:AppendRecord    " + as_fpxx);
            string ls_ret = "";
            if (!Base_GetKeySerial(ref ls_ret)) { return ls_ret; }

            uint ulInDataLen = 0;
            // The record is written in bytes of CA_Gb2312, so a reader must decode it with the
            // same encoding.
            byte[] szInData = CA_Gb2312.GetBytes(as_fpxx);
            ulInDataLen = (uint)szInData.Length;

            uint ulOutDataLen = 0;
            // The native call fills this buffer, but its contents are not read afterwards; only
            // the return code matters.
            byte[] szOutData = new byte[2048];
            uint lRet = AppendRecord(szInData, ulInDataLen, szOutData, ref ulOutDataLen);
            return ReturnMsg(lRet);
        }
        #endregion

        #region 发票查询
        /// <summary>
        /// Reads one record matching the condition as_parm under mode ai_flag and splits the
        /// fixed-position reply into as_fpxx. Returns "" when it succeeds and leaves as_fpxx
        /// untouched on a native error.
        /// </summary>
        public static string Base_GetInvoice(uint ai_flag, string as_parm, ref CAFpInfo as_fpxx)
        {
            string ls_ret = "";
            if (!Base_GetKeySerial(ref ls_ret)) { return ls_ret; }

            byte[] szInCondition = CA_Gb2312.GetBytes(as_parm);
            uint ulInConditionLen = (uint)szInCondition.Length;

            _log.Error("aaaaa:");

            // Reply capacity is 2048 bytes; ReadRecord lowers ulOutDataLen to the real length,
            // which bounds the decoded string.
            byte[] szOutData = new byte[2048];   //输出数据
            uint ulOutDataLen = 2048;          //输出数据长度
            _log.Error("cccccc:");
            uint lRet = ReadRecord(ai_flag, szInCondition, ulInConditionLen, szOutData, ref ulOutDataLen);
            _log.Error("bbbbb:");
            if (lRet != 0)
            {
                return ReturnMsg(lRet);
            }
            else
            {
                string as_out = CA_Gb2312.GetString(szOutData, 0, (int)ulOutDataLen);

                // Fixed layout of the reply: 1 character of upload flag at 0, 30 characters of
                // invoice number at 1 to 30, and 14 characters of time at 31 to 44. Variable
                // fields follow from offset 45.
                string 核对上传标志 = as_out.Substring(0, 1);
                string 核对发票代码 = as_out.Substring(1, 30);
                string 核对开票时间 = as_out.Substring(31, 14);

                as_fpxx.Fp_Upload_Flag = 核对上传标志;
                as_fpxx.Fp_NO = 核对发票代码;
                as_fpxx.Fp_Kpsj = 核对开票时间;

                // The digits from offset 45 up to "msgid:", or to the first CRLF when there is no
                // msgid, are the data length. Example: "msgid:" at index 49 gives i = 4, so
                // DataLen is the 4 characters at 45 to 48 and Data starts at 49, including the
                // "msgid:" header.
                int i = as_out.IndexOf("msgid:", 45) - 45;
                if (i < 0) { i = as_out.IndexOf("\r\n", 45) - 45; }
                as_fpxx.DataLen = as_out.Substring(45, i);
                // Data is DataLen characters long. The next CA_Signed_Len (172) characters are the
                // signature, so the record must be at least 45 + i + DataLen + 172 characters or
                // Substring throws.
                as_fpxx.Data = as_out.Substring(45 + i, int.Parse(as_fpxx.DataLen));
                as_fpxx.SignData = as_out.Substring(45 + i + int.Parse(as_fpxx.DataLen), CA_Signed_Len);
                // The certificate serial is taken from the end of the reply rather than from a
                // fixed offset, so any bytes between the signature and the serial do not shift it.
                as_fpxx.Zsxlh = as_out.Substring(as_out.Length - CA_Zsxlh_Len);
                return "";
            }
        }
        #endregion

        #region 发票状态
        /// <summary>
        /// Changes a matching record's status. The condition goes in as encoded text and the
        /// authorising signature as Base64, which Convert.FromBase64String rejects with
        /// FormatException if it is malformed.
        /// </summary>
        public static string Base_ModifyInvoice(uint ai_flag, string as_parm, string as_signdata)
        {
            string ls_ret = "";
            if (!Base_GetKeySerial(ref ls_ret)) { return ls_ret; }

            byte[] szInCondition = CA_Gb2312.GetBytes(as_parm);
            uint ulInConditionLen = (uint)szInCondition.Length;
            byte[] szSignData = Convert.FromBase64String(as_signdata);
            uint ulSignDataLen = (uint)szSignData.Length;

            uint lRet = ChangeRecord(ai_flag, szInCondition, ulInConditionLen, szSignData, ulSignDataLen);
            return ReturnMsg(lRet);
        }
        #endregion

        #region 公钥更新
        /// <summary>
        /// Replaces the server public key held on the key. The new key must come with a Base64
        /// signature that the key itself checks. ReturnMsg calls this when a server signature fails
        /// to verify.
        /// </summary>
        public static string Base_UpdateSrvPubKey(string as_pubkey, string as_sign)
        {
            string ls_ret = "";
            if (!Base_GetKeySerial(ref ls_ret)) { return ls_ret; }
            // Guards against a server reply without the key or signature before Base64 decoding
            // would throw.
            if (as_pubkey == null || as_sign == null) { return "获取服务器公钥失败！"; }

            byte[] szNewPubKey = CA_Gb2312.GetBytes(as_pubkey);
            uint ulNewPubKeyLen = (uint)szNewPubKey.Length;
            byte[] szSignData = Convert.FromBase64String(as_sign);
            uint ulSignDataLen = (uint)szSignData.Length;

            uint lRet = UpdataServerPubKey(szNewPubKey, ulNewPubKeyLen, szSignData, ulSignDataLen);
            return ReturnMsg(lRet);
        }
        #endregion

        #region 更新授权文件
        /// <summary>
        /// Reads auth file nAuthFileID into as_data. A missing file comes back as the "[10020]"
        /// message that GetAuthFileDataFromCA checks.
        /// </summary>
        public static string Base_GetAuthData(uint nAuthFileID, ref string as_data)
        {
            string ls_ret = "";
            if (!Base_GetKeySerial(ref ls_ret)) { return ls_ret; }
            // Capacity is 20000 bytes; ReadAuthFile returns the actual length in nAuthFileLen,
            // which bounds the decode.
            byte[] szAuthFile = new byte[20000];
            uint nAuthFileLen = 20000;
            uint lRet = ReadAuthFile(nAuthFileID, szAuthFile, ref nAuthFileLen);
            if (lRet != 0) { return ReturnMsg(lRet); }
            else
            {
                as_data = CA_Gb2312.GetString(szAuthFile, 0, (int)nAuthFileLen);
                return "";
            }
        }

        /// <summary>
        /// Overwrites auth file nAuthFileID with as_data, accepted only with a Base64 signature the
        /// key verifies. BindKpy calls it with the auth data the server returns after binding.
        /// </summary>
        public static string Base_UpdateAuthData(uint nAuthFileID, string as_data, string as_sign)
        {
            string ls_ret = "";
            if (!Base_GetKeySerial(ref ls_ret)) { return ls_ret; }

            byte[] szNewAuthFile = CA_Gb2312.GetBytes(as_data);
            uint nNewAuthFileLen = (uint)szNewAuthFile.Length;

            byte[] szSignData = Convert.FromBase64String(as_sign);
            uint ulSignDataLen = (uint)szSignData.Length;

            uint lRet = UpdataAuthFile(nAuthFileID, szNewAuthFile, nNewAuthFileLen, szSignData, ulSignDataLen);
            return ReturnMsg(lRet);
        }
        #endregion

        #region 取发票状态
        /// <summary>
        /// Reads summary information in mode ai_flag. al_wsczs receives a count (MsgCache uses mode
        /// 1 as the unuploaded count), and as_data receives a fixed 14-byte text.
        /// </summary>
        public static string Base_GetCAData(uint ai_flag, ref long al_wsczs, ref string as_data, ref string as_data_for_find)
        {
            string ls_ret = "";
            if (!Base_GetKeySerial(ref ls_ret)) { return ls_ret; }

            // The summary text is always exactly 14 bytes, which the date parsing below relies on
            // as a yyyyMMddHHmmss value in modes 2, 3 and 4.
            byte[] szInInformation = new byte[14];

            uint lRet = GetRecordInformation(ai_flag, ref al_wsczs, szInInformation);//取发票状态  
            if (lRet != 0) { return ReturnMsg(lRet); }

            as_data = CA_Gb2312.GetString(szInInformation);
            // For these modes the 14 characters are rebuilt as "yyyy-MM-dd HH:mm:ss", parsed, and
            // moved back one second before being written out in compact form. For example, a time
            // part of 120000 becomes 115959, and at midnight the date rolls back as well.
            if (ai_flag == 2 || ai_flag == 3 || ai_flag == 4)
            {
                /*在实际取回数据并给参数复制时，需把时间减去1秒*/
                as_data_for_find = as_data.Substring(0, 4) + "-" + as_data.Substring(4, 2) + "-" + as_data.Substring(6, 2) + " " + as_data.Substring(8, 2) + ":" + as_data.Substring(10, 2) + ":" + as_data.Substring(12, 2);
                // DateTime.Parse uses the current culture and throws if the 14 bytes do not form a
                // valid date.
                as_data_for_find = DateTime.Parse(as_data_for_find).AddSeconds(-1).ToString("yyyyMMddHHmmss");
            }
            return "";
        }
        #endregion

        #region 随机因子和对称加解密功能
        /// <summary>
        /// Symmetric encryption of as_init under as_key on the key. The ciphertext is returned as
        /// text decoded with CA_Gb2312 over the length the native call reports, so it must be
        /// decoded back the same way before Base_DecyData.
        /// </summary>
        public static string Base_EncyData(string as_init, string as_key, ref string as_encydata)
        {
            string ls_ret = "";
            if (!Base_GetKeySerial(ref ls_ret)) { return ls_ret; }
            byte[] szPlain, szCipher, szKey;
            uint nPlainLen, nCipherLen, nKeyLen;

            szPlain = CA_Gb2312.GetBytes(as_init);
            nPlainLen = (uint)szPlain.Length;
            szCipher = new byte[4092];
            nCipherLen = 0;

            szKey = CA_Gb2312.GetBytes(as_key);
            nKeyLen = (uint)szKey.Length;
            // Up to 4092 bytes of output fit in the buffer; nCipherLen comes back as the number
            // written.
            uint lRet = SymEncrypt(szPlain, nPlainLen, szCipher, ref nCipherLen, szKey, nKeyLen);
            if (lRet != 0) { return ReturnMsg(lRet); }

            as_encydata = CA_Gb2312.GetString(szCipher, 0, (int)nCipherLen);
            return "";
        }

        /// <summary>
        /// Inverse of Base_EncyData: the cipher string is re-encoded with CA_Gb2312 into bytes,
        /// decrypted with as_key, and the plaintext is decoded over the reported length.
        /// </summary>
        public static string Base_DecyData(string as_encydate, string as_key, ref string as_init)
        {
            string ls_ret = "";
            if (!Base_GetKeySerial(ref ls_ret)) { return ls_ret; }
            byte[] szPlain, szCipher, szKey;
            uint nPlainLen, nCipherLen, nKeyLen;

            szCipher = CA_Gb2312.GetBytes(as_encydate);
            nCipherLen = (uint)szCipher.Length;
            szPlain = new byte[4092];
            nPlainLen = 0;

            szKey = CA_Gb2312.GetBytes(as_key);
            nKeyLen = (uint)szKey.Length;
            uint lRet = SymDecrypt(szCipher, nCipherLen, szPlain, ref nPlainLen, szKey, nKeyLen);
            if (lRet != 0) { return ReturnMsg(lRet); }

            as_init = CA_Gb2312.GetString(szPlain, 0, (int)nPlainLen);
            return "";
        }

        /// <summary>
        /// Fills ai_randlen random bytes from the key and returns them as text decoded with
        /// CA_Gb2312, so the string's character count can differ from ai_randlen.
        /// </summary>
        public static string Base_GetRandom(uint ai_randlen, ref string as_rand)
        {
            string ls_ret = "";
            if (!Base_GetKeySerial(ref ls_ret)) { return ls_ret; }
            byte[] szRandom = new byte[ai_randlen];
            uint lRet = GetRandom(szRandom, ai_randlen);
            if (lRet != 0) { return ReturnMsg(lRet); }

            // The whole buffer is decoded, because GetRandom has no length output.
            as_rand = CA_Gb2312.GetString(szRandom);
            return "";
        }
        #endregion

        #region 签名验签
        /// <summary>
        /// Signs as_data with the key's private key. On success as_signeddata is the signature text
        /// followed directly by the CA_Zsxlh_Len-byte certificate serial that the same call
        /// reports.
        /// </summary>
        public static string Base_DataSign(string as_data, ref string as_signeddata)
        {
            string ls_ret = "";
            if (!Base_GetKeySerial(ref ls_ret)) { return ls_ret; }
            uint nOutSignDataLen;

            byte[] szInData = CA_Gb2312.GetBytes(as_data);
            uint nInDataLen = (uint)szInData.Length;
            byte[] szOutSignData = new byte[2048];
            // SignData treats this as the buffer capacity on input and the signature length on
            // output, so it must be set before the call.
            nOutSignDataLen = 2048;//需初始化后传值
            byte[] szOutCertSN = new byte[CA_Zsxlh_Len];

            uint lRet = SignData(szInData, nInDataLen, szOutSignData, ref nOutSignDataLen, szOutCertSN);
            if (lRet != 0)
            {
                return ReturnMsg(lRet);
            }
            // Only nOutSignDataLen bytes of the signature are decoded, but the whole 32-byte
            // serial buffer is.
            as_signeddata = CA_Gb2312.GetString(szOutSignData, 0, (int)nOutSignDataLen)
                            + CA_Gb2312.GetString(szOutCertSN);

            return "";
        }

        /// <summary>
        /// Gets the certificate serial by signing a fixed three-character string and keeping only
        /// the serial output; the signature is discarded. BindKpy uses this to fill CA_Zsxlh.
        /// </summary>
        public static string Base_GetCertSN(ref string as_certsn)
        {
            string ls_ret = "";
            if (!Base_GetKeySerial(ref ls_ret)) { return ls_ret; }
            byte[] szInData, szOutSignData, szOutCertSN;
            uint nInDataLen, nOutSignDataLen;
            // The content signed does not matter, since only the serial output is kept.
            szInData = CA_Gb2312.GetBytes("123");
            nInDataLen = (uint)szInData.Length;
            szOutSignData = new byte[172];
            nOutSignDataLen = 172;
            szOutCertSN = new byte[CA_Zsxlh_Len];

            uint lRet = SignData(szInData, nInDataLen, szOutSignData, ref nOutSignDataLen, szOutCertSN);
            if (lRet != 0) { return ReturnMsg(lRet); }
            as_certsn = CA_Gb2312.GetString(szOutCertSN);
            return "";
        }

        /// <summary>
        /// Checks a Base64 signature over as_data against the public key text as_pubkey and returns
        /// "" when it matches, or the ReturnMsg text such as "[52420]" otherwise.
        /// </summary>
        public static string Base_SignValid(string as_data, string as_pubkey, string as_signdata)
        {
            string ls_ret = "";
            if (!Base_GetKeySerial(ref ls_ret)) { return ls_ret; }
            byte[] szPubKey, szData, szSignData;
            uint nPubKeyLen, nDataLen, nSignDataLen;

            szPubKey = CA_Gb2312.GetBytes(as_pubkey);
            nPubKeyLen = (uint)szPubKey.Length;
            szData = CA_Gb2312.GetBytes(as_data);
            nDataLen = (uint)szData.Length;
            szSignData = Convert.FromBase64String(as_signdata);
            nSignDataLen = (uint)szSignData.Length;

            uint lRet = VerifyData(szPubKey, nPubKeyLen, szData, nDataLen, szSignData, nSignDataLen);
            return ReturnMsg(lRet);
        }
        #endregion

        #region SHA加密
        /// <summary>
        /// SHA-1 of as_init computed by the key. The digest bytes are returned decoded with
        /// CA_Gb2312 over the reported digest length.
        /// </summary>
        public static string Base_GetHash(string as_init, ref string as_hash)
        {
            string ls_ret = "";
            if (!Base_GetKeySerial(ref ls_ret)) { return ls_ret; }
            byte[] szInData, szOutDigest;
            uint nInDataLen, nOutDigestLen;

            szInData = CA_Gb2312.GetBytes(as_init);
            nInDataLen = (uint)szInData.Length;
            szOutDigest = new byte[1024];
            nOutDigestLen = 4096;

            uint lRet = SHA1(szInData, nInDataLen, szOutDigest, ref nOutDigestLen);
            if (lRet != 0) { return ReturnMsg(lRet); }

            as_hash = CA_Gb2312.GetString(szOutDigest, 0, (int)nOutDigestLen);
            return "";
        }
        #endregion

        #region 证书信息
        /// <summary>
        /// Reads certificate field ai_flag. The 4096-byte buffer is decoded in full and then cut to
        /// nOutCertInfLen characters.
        /// </summary>
        public static string Base_GetCertInfo(uint ai_flag, ref string as_info)
        {
            string ls_ret = "";
            if (!Base_GetKeySerial(ref ls_ret)) { return ls_ret; }
            byte[] szOutCertInf;
            uint nOutCertInfLen;

            szOutCertInf = new byte[4096];
            nOutCertInfLen = 4096;
            uint lRet = GetCertInf(ai_flag, szOutCertInf, ref nOutCertInfLen);
            if (lRet != 0) { return ReturnMsg(lRet); }

            as_info = CA_Gb2312.GetString(szOutCertInf);
            // nOutCertInfLen counts bytes, while Substring counts characters of the decoded
            // string; the two agree only when every byte decodes to one character.
            as_info = as_info.Substring(0, (int)nOutCertInfLen);
            return "";
        }
        #endregion

        #region 口令管理
        /// <summary>
        /// Verifies the PIN against the key and returns "" or the ReturnMsg text such as "[5]" or
        /// "[51070]". Unlike the other wrappers it does not go through Base_GetKeySerial.
        /// </summary>
        public static string Base_PinVerify(string as_pin)
        {
            byte[] szPin = CA_Gb2312.GetBytes(as_pin);
            uint nPinLen = (uint)szPin.Length;
            uint lRet = 0;

            lRet = VerifyPin(szPin, nPinLen);
            return ReturnMsg(lRet);
        }

        /// <summary>
        /// Changes the key PIN from as_oldpin to as_newpin.
        /// </summary>
        public static string Base_ModifyPin(string as_oldpin, string as_newpin)
        {
            string ls_ret = "";
            if (!Base_GetKeySerial(ref ls_ret)) { return ls_ret; }
            byte[] szOldPin = CA_Gb2312.GetBytes(as_oldpin);
            uint nOldPinLen = (uint)szOldPin.Length;
            byte[] szNewPin = CA_Gb2312.GetBytes(as_newpin);
            uint nNewPinLen = (uint)szNewPin.Length;
            uint lRet = 0;

            lRet = ChangePin(szOldPin, nOldPinLen, szNewPin, nNewPinLen);
            // CA_Pin follows the new value only when the key reports success, so a failed change
            // leaves the cached PIN as it was.
            if (lRet == 0) { CA_Pin = as_newpin; }
            return ReturnMsg(lRet);
        }
        #endregion

        /// <summary>
        /// Fills the code-to-message table that ReturnMsg uses. Every message starts with its code
        /// in brackets, and callers such as MsgCache and GetAuthFileDataFromCA depend on that
        /// prefix.
        /// </summary>
        private static void SetErrCodeMsg()
        {
            _errCodeMsg[0] = "[0]无错误！";
            _errCodeMsg[1] = "[1]错误的设备句柄！";
            _errCodeMsg[2] = "[2]不支持该设备！";
            _errCodeMsg[3] = "[3]没有找到UKEY！";
            _errCodeMsg[4] = "[4]没有验证隐藏区PIN！";
            _errCodeMsg[5] = "[5]隐藏区PIN错误！";
            _errCodeMsg[6] = "[6]USB传输异常或者设备无响应！";
            _errCodeMsg[7] = "[7]修改隐藏区PIN失败！";
            _errCodeMsg[10] = "[10]获得分区信息失败！";
            _errCodeMsg[11] = "[11]设置分区信息失败！";
            _errCodeMsg[13] = "[13]参数长度过长！";
            _errCodeMsg[14] = "[14]设置分区时容量错误！";
            _errCodeMsg[2010] = "[2010]错误的设备句柄！";
            _errCodeMsg[2020] = "[2020]设备不存在！";
            _errCodeMsg[2030] = "[2030]错误的设备类型！";
            _errCodeMsg[2040] = "[2040]加载动态库失败！";
            _errCodeMsg[2050] = "[2050]错误的参数！";
            _errCodeMsg[2060] = "[2060]缓冲区过小！";
            _errCodeMsg[53010] = "[53010]复位失败！";
            _errCodeMsg[51000] = "[51000]输入参数错误！";
            _errCodeMsg[51010] = "[51010]无智能卡！";
            _errCodeMsg[51020] = "[51020]获得随机数失败！";
            _errCodeMsg[51030] = "[51030]缓冲区过小！";
            _errCodeMsg[51040] = "[51040]选择cos文件失败！";
            _errCodeMsg[51050] = "[51050]从智能卡读数据失败！";
            _errCodeMsg[51070] = "[51070]无效的智能卡PIN！";
            _errCodeMsg[51080] = "[51080]智能卡PIN被锁定！";
            _errCodeMsg[51090] = "[51090]向智能卡写数据失败！";
            _errCodeMsg[51100] = "[51100]外部认证失败！";
            _errCodeMsg[51110] = "[51110]开辟内存空间失败！";
            _errCodeMsg[51130] = "[51130]清空智能卡失败！";
            _errCodeMsg[52000] = "[52000]错误的输入参数！";
            _errCodeMsg[52010] = "[52010]智能卡系统故障(解析ATR)！";
            _errCodeMsg[52020] = "[52020]智能卡RAM坏(解析ATR)！";
            _errCodeMsg[52030] = "[52030]智能卡XRAM坏(解析ATR)！";
            _errCodeMsg[52040] = "[52040]智能卡EEPROM坏(解析ATR)！";
            _errCodeMsg[52050] = "[52050]未明确的COS类型！";
            _errCodeMsg[52070] = "[52070]错误的设备句柄！";
            _errCodeMsg[52080] = "[52080]内部认证失败！";
            _errCodeMsg[52090] = "[52090]PIN被锁定（修改PIN）！";
            _errCodeMsg[52100] = "[52100]修改PIN失败！";
            _errCodeMsg[52110] = "[52110]解锁PIN失败！";
            _errCodeMsg[52120] = "[52120]获得智能卡状态失败！";
            _errCodeMsg[52140] = "[52140]智能卡处于未检测状态！";
            _errCodeMsg[52150] = "[52150]选择MF失败！";
            _errCodeMsg[52160] = "[52160]擦除EEPROM失败！";
            _errCodeMsg[52170] = "[52170]未擦除EEPROM(个人化)！";
            _errCodeMsg[52180] = "[52180]创建文件系统失败(个人化)！";
            _errCodeMsg[52190] = "[52190]外部认证失败！";
            _errCodeMsg[52200] = "[52200]写PIN失败(个人化)！";
            _errCodeMsg[52300] = "[52300]结束个人化失败(个人化)！";
            _errCodeMsg[52310] = "[52310]未知智能卡状态！";
            _errCodeMsg[52320] = "[52320]开辟内存缓冲区失败！";
            _errCodeMsg[52330] = "[52330]SSF33算法加密失败！";
            _errCodeMsg[52340] = "[52340]SSF33算法解密失败！";
            _errCodeMsg[52350] = "[52350]生成RSA密钥对失败！";
            _errCodeMsg[52360] = "[52360]取上次指令的状态字失败！";
            _errCodeMsg[52370] = "[52370]导出RSA公钥失败！";
            _errCodeMsg[52380] = "[52380]RSA加解密失败！";
            _errCodeMsg[52390] = "[52390]未知容器！";
            _errCodeMsg[52400] = "[52400]创建容器失败！";
            _errCodeMsg[52410] = "[52410]缓冲区太小！";
            _errCodeMsg[52420] = "[52420]验签不符！";
            _errCodeMsg[52440] = "[52440]无证书！";
            _errCodeMsg[52460] = "[52460]压缩数据失败！";
            _errCodeMsg[52470] = "[52470]解压缩数据失败！";
            _errCodeMsg[52510] = "[52510]当设备未被锁定时使用解锁口令的错误码！";
            _errCodeMsg[50710] = "[50710]错误的参数！";
            _errCodeMsg[50720] = "[50720]生成随机数种子失败！";
            _errCodeMsg[50730] = "[50730]缓冲区太小！";
            _errCodeMsg[50740] = "[50740]开辟内存缓冲区失败！";
            _errCodeMsg[50770] = "[50770]编码失败！";
            _errCodeMsg[50780] = "[50780]解码失败！";
            _errCodeMsg[50810] = "[50810]生成软RSA密钥失败！";
            _errCodeMsg[50820] = "[50820]软验签失败！";

            // Codes in the 10000 range come from the invoice record functions. 10020 is the "no
            // record" case that cs_InvoiceNotFound and cs_AuthFileNotFound compare against.
            _errCodeMsg[10010] = "[10010]当前保存时间不能早于CA中上次开票的保存时间！";
            _errCodeMsg[10020] = "[10020]无发票记录！";
            _errCodeMsg[10030] = "[10030]查询条件错误！";
            _errCodeMsg[10040] = "[10040]输入错误！";
            _errCodeMsg[10050] = "[10050]保存数据错误！";
            _errCodeMsg[10060] = "[10060]发票号错误！";
            _errCodeMsg[10070] = "[10070]pin口令错误！";
            _errCodeMsg[10080] = "[10080]base64编码错误！";
            _errCodeMsg[10090] = "[10090]base64编码缓冲区不足！";
            _errCodeMsg[10200] = "[10200]数据处理错误！";
            _errCodeMsg[10210] = "[10210]key无签名公钥或者key无效！";
            _errCodeMsg[10220] = "[10220]key中无服务器公钥！";
        }

        private static int ii_PubKeyUpdateTimes = 5;
        private static string is_KeySerial = "";
        /// <summary>
        /// Turns a native return code into the message every Base_ method returns: "" for 0, the
        /// table text for known codes, and "[code]CA接口：未知错误！" for unknown ones. Codes 50820 and
        /// 10220 instead trigger a server public key refresh.
        /// </summary>
        private static string ReturnMsg(uint ai_ret)
        {
            string ls_ret = "";
            // On 50820 or 10220 the server key is fetched through BussSend using CA_Zsxlh and
            // installed with Base_UpdateSrvPubKey. The caller gets a retry prompt rather than the
            // table text, even when the install succeeds.
            if (ai_ret == 50820 || ai_ret == 10220)
            {
                BussSend bsend = new BussSend(selfInfo);
                BussStruct sendData = new BussStruct();
                sendData.bussid = BussID.get_srvpubkey;
                sendData.datacol = new string[][] { new string[] { "as_zsxlh" } };
                sendData.data = new string[][] { new string[] { "as_zsxlh", CA_Zsxlh } };
                BussStruct bc = bsend.MsgSend("正在获取服务器公钥，请稍后……", ref sendData, CA_Zsxlh, " ");

                // A failed request reports the server text, with a leading "err" plus sep_col
                // stripped when present.
                if (bc.retmsg != "ok") { ls_ret = "获取服务器公钥失败：" + (bc.retmsg.Substring(0, 3 + BussStruct.sep_col.Length) == ("err" + BussStruct.sep_col) ? bc.retmsg.Substring(3 + BussStruct.sep_col.Length) : bc.retmsg); return ls_ret; }

                // ii_PubKeyUpdateTimes is static and starts at 5, so across the whole process only
                // five refreshes are attempted. On the fifth, a dialog is shown and
                // Application.Exit is called.
                ii_PubKeyUpdateTimes -= 1;
                if (ii_PubKeyUpdateTimes <= 0) { MessageBox.Show("更新服务器公钥失败：验证服务器签名失败\r\n无法更新该KEY的服务器公钥公钥，请将此KEY带到KEY发放地更新服务器公钥后再使用！", "系统错误"); Application.Exit(); return "err";}

                // Base_UpdateSrvPubKey reports its own result through ReturnMsg, so a repeated
                // 50820 re-enters this branch and uses up another of the five attempts before this
                // line returns.
                ls_ret = Base_UpdateSrvPubKey(bc.data[0][1], bc.Init_casign);
                if (ls_ret.Length > 7 && ls_ret.Substring(0, 7) == "[50820]") { return "[err]更新服务器公钥失败：验证服务器签名失败\r\n无法更新该KEY的服务器公钥公钥，请将此KEY带到KEY发放地更新服务器公钥后再使用！"; }
                if (ls_ret == "") { return "验证服务器签名失败，服务器公钥已更新，请重试！"; }
                return "验证服务器签名失败：\r\n更新本地公钥失败：\r\n" + ls_ret;
            }

            // Success is checked only after the refresh codes, which are never 0.
            if (ai_ret == 0) { return ""; }

            // TryGetValue reads through the ErrCodeMsg property, which fills the table on first
            // use.
            if (!ErrCodeMsg.TryGetValue(ai_ret, out ls_ret))
            {
                ls_ret = "[" + ai_ret.ToString() + "]CA接口：未知错误！";
            }
            // Frame 0 is ReturnMsg and frame 1 is the Base_ wrapper, so frame 2 names the method
            // that called the wrapper, and the log line shows where the failing operation came
            // from.
            System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(true);
            Type type = st.GetFrame(2).GetMethod().DeclaringType;
            _log.Error("<" + type.FullName + "." + st.GetFrame(2).GetMethod().Name + ">：" + ls_ret);
            return ls_ret;
        }

        /// <summary>
        /// 绑定开票员到CAC KEY
        /// </summary>
        /// <param name="fm"></param>
        /// <returns>返回信息空或ok返回继续，返回* 表示当前操作无错返回而不是绑定成功，其他返回提示信息</returns>
        public static string BindKpy(ClassUserInfo fm)
        {
            // Returns "" or an error message. When the operator picks nothing or declines the
            // confirmation it returns a single space, which is not empty, so callers must not
            // treat it as success.
            string ls_ret = "";
            // CheckKey must return 0 (key present) before the certificate serial can be read.
            if (CheckKey() != 0) { ls_ret = "没有检测到CA Key，请确保CA Key正确插入！"; return ls_ret; }

            // Filling CA_Zsxlh here means later requests in the process reuse the same serial
            // without signing again.
            if (CA_Zsxlh.Length == 0)//设置该值前需确保已经调用了CAC检测：key已连接到机子上
            {
                string ls_zsxlh = "";
                ls_ret = Base_GetCertSN(ref ls_zsxlh);
                if (ls_ret != "") { return ls_ret; }
                CA_Zsxlh = ls_zsxlh;
            }

            BussSend bsend = new BussSend(selfInfo);
            BussStruct sendData = new BussStruct();
            sendData.bussid = BussID.get_wbdkpy;
            sendData.datacol = new string[][] { new string[] { "as_zsxlh" } };
            sendData.data = new string[][] { new string[] { "as_zsxlh", CA_Zsxlh } };
            // The server reply's bc.data[0][1] is either a not-found message, "1" with the single
            // operator code in bc.data[0][2], or something else followed by one row per candidate
            // operator.
            BussStruct bc = bsend.MsgSend("正在获取未绑定开票员列表，请稍后……", ref sendData, CA_Zsxlh, " ");

            if (bc.retmsg != "ok")
            {
                ls_ret = "获取未绑定开票员列表信息失败：" + BussSend.GetErrorMsgTxt(bc.retmsg);
                return ls_ret;
            }
            else if (bc.data[0][1] == "未绑定开票员信息未找到！")
            {
                ls_ret = "获取未绑定开票员列表信息失败：当前CA KEY上的证书无效或该纳税人的所有开票都已绑定开票员！";
                return ls_ret;
            }
            // A single candidate is bound directly without showing the selection form.
            if (bc.data[0][1] == "1")
            {
                ls_ret = bc.data[0][2];
            }
            else
            {
                FormKpySelect fks = new FormKpySelect();
                fks.ds_name.Tables[0].Rows.Clear();
                string[] ls_kpy = new string[2];
                // Candidate rows start at index 1. The loop stops at the first non-empty row whose
                // first column is not "as_return", and rows with fewer than three columns are
                // skipped, so only columns 1 (code) and 2 (name) feed the grid.
                for (int i = 1; i < bc.data.Length; i++)
                {
                    // An empty row fails the first test and then falls through to the length
                    // check, where it is skipped.
                    if (bc.data[i].Length != 0 && bc.data[i][0] != "as_return") { break; }
                    if (bc.data[i].Length < 3) { continue; }
                    ls_kpy[0] = bc.data[i][1];//开票员编码
                    ls_kpy[1] = bc.data[i][2];//开票员姓名
                    fks.ds_name.Tables[0].Rows.Add(ls_kpy);
                }
                fks.ShowDialog();//弹出选择开票员
                // An empty selected code means the form was closed without a choice.
                if (fks.is_selected_ccode.Length == 0) { return " "; }

                if (MessageBox.Show("确定要将开票员：[" + fks.is_selected_ccode + "]" + fks.is_selected_cname + "绑定到CA KEY吗？", "绑定开票员账号到KEY", MessageBoxButtons.YesNo).Equals(DialogResult.No)) { return " "; }
                ls_ret = fks.is_selected_ccode;
                fks.Dispose();
            }
            // Both the single-candidate path and the form path end in the overload, which performs
            // the actual binding.
            return BindKpy(ls_ret, fm);
        }

        /// <summary>
        /// 绑定开票员到CA KEY
        /// </summary>
        public static string BindKpy(string as_ccode, ClassUserInfo fm)
        {
            // Binds operator code as_ccode to the key's certificate on the server and then writes
            // the returned auth data to the key. Returns "" only when both steps succeed.
            string ls_ret = "";
            if (CA_Zsxlh.Length == 0)//设置该值前需确保已经调用了CAC检测：key已连接到机子上
            {
                string ls_zsxlh = "";
                ls_ret = Base_GetCertSN(ref ls_zsxlh);
                if (ls_ret != "") { return ls_ret; }
                CA_Zsxlh = ls_zsxlh;
            }

            BussSend bsend = new BussSend(selfInfo);
            BussStruct sendData = new BussStruct();
            // as_flag "1" is sent alongside the operator code and the certificate serial.
            sendData.bussid = BussID.ca_bdkpy;
            sendData.datacol = new string[][] { new string[] { "as_userid" }, new string[] { "as_zsxlh" }, new string[] { "as_flag" } };
            sendData.data = new string[][] { new string[] { "as_userid", as_ccode }, new string[] { "as_zsxlh", CA_Zsxlh }, new string[] { "as_flag", "1" } };
            BussStruct bc = bsend.MsgSend("正在绑定开票员账号，请稍后……", ref sendData, CA_Zsxlh, " ");

            if (bc.retmsg != "ok")
            {
                ls_ret = "绑定开票员账号处理失败：" + BussSend.GetErrorMsgTxt(bc.retmsg);
                return ls_ret;
            }
            //绑定后已经更新了权限证书，retmsg返回的是获取到权限证书的数据结果集
            ls_ret = Base_UpdateAuthData(System.Convert.ToUInt32(BussID.get_kpyzh), bc.Init_retmsg, bc.Init_casign);
            if (ls_ret != "") { return ls_ret; }
            return ls_ret;
        }
        /// <summary>
        /// Builds the record key that MsgCache saves and FindFPDATA_IN_CA searches: code and
        /// number, nine spaces, then the type flag. For example, ("A", "1", "1") gives "A1" + nine
        /// spaces + "1".
        /// </summary>
        public static string FPNoJoin(string as_fpdm, string as_fphm, string as_flag)
        {
            return as_fpdm + as_fphm + "         " + as_flag;
        }
        /// <summary>
        /// Same key without the padding and flag.
        /// </summary>
        public static string FPNoJoin1(string as_fpdm, string as_fphm)
        {
            return as_fpdm + as_fphm;
        }
        /// <summary>
        /// 开票接受蓝字发票AA转换为AS开票函数 与发票红冲的同名函数区别：多一个字段CaFpxx，其他完全相同，所以AA返回给这里的字段也相同
        /// </summary>
        /// <param name="ai_flag">1：按 FPNoJoin(as_fpdm, as_fphm,yzfpbs) 返回值查找本地发票 2：开票/红冲时将本地查找发票退回查询时的状态 3：开票/红冲时将本地查找发票转为未上传状态 </param>
        /// <param name="as_parm"></param>
        /// <returns></returns>
        public static BussStruct FindFPDATA_IN_CA(uint ai_flag, string as_parm)
        {
            // Reads one record from the key and rebuilds it as a BussStruct. Any failure comes
            // back with retmsg "err" + sep_col + message, and on success CaFpxx carries the raw
            // fields.
            BussStruct bc = null;
            CAFpInfo caFpxx = new CAFpInfo();
            _log.Error("11111:");
            // An invoice that is not on the key shows up here as the "[10020]" message, which
            // MsgCache's red-invoice branch treats as a zero amount rather than an error.
            string ls_retmsg = Base_GetInvoice(ai_flag, as_parm, ref caFpxx);
            if (ls_retmsg != "")
            {
                bc = new BussStruct();
                bc.retmsg = "err" + BussStruct.sep_col + ls_retmsg;
                return bc;
            }
            //如果发票保存时是msgid：3433\r\nbussid：***2343\r\n则发票解析时required_fields 中得指明msgid权限，否则msgid未定义不能用于约束，此类错误在Base_DataParse中分析
            //如果发票保存时是\r\nbussid：***2343\r\n则发票解析时required_fields 中不能指明msgid权限，否则msgid未定义不能用于约束，此类错误在Base_DataParse中分析
            //发票保存时如果有消息id头则取回的数据中肯定有消息id
            string[] lsa_tmp = caFpxx.Data.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            int li_count;
            // The first "msgid:" line, if any, seeds the BussStruct with that id. Without one, a
            // plain BussStruct is used.
            for (li_count = 0; li_count < lsa_tmp.Length; li_count++)
            {
                if (lsa_tmp[li_count].StartsWith("msgid:", StringComparison.Ordinal))
                {
                    bc = new BussStruct(lsa_tmp[li_count].Substring("msgid:".Length));
                    break;
                }
            }
            if (bc == null) { bc = new BussStruct(); }
            ls_retmsg = "";
            // Header lines are removed before the body is handed to SplitSrvMsg. bussid and
            // sendtime are copied onto bc, and the other known headers are dropped.
            for (li_count = 0; li_count < lsa_tmp.Length; li_count++)
            {
                // The length test of more than 8 keeps every Substring in range, since the longest
                // prefix tested, "cliopsys:" or "clinetid:", is 9 characters. Lines of 8
                // characters or fewer are always kept.
                if (lsa_tmp[li_count].Length > 8)
                {
                    if (lsa_tmp[li_count].Substring(0, "msgid:".Length) == "msgid:") { continue; }
                    if (lsa_tmp[li_count].Substring(0, "bussid:".Length) == "bussid:") { bc.bussid = lsa_tmp[li_count].Substring("bussid:".Length); continue; }
                    if (lsa_tmp[li_count].Substring(0, "sendtime:".Length) == "sendtime:") { bc.sendtime = lsa_tmp[li_count].Substring("sendtime:".Length); continue; }
                    if (lsa_tmp[li_count].Substring(0, "userid:".Length) == "userid:") { continue; }
                    if (lsa_tmp[li_count].Substring(0, "userpwd:".Length) == "userpwd:") { continue; }
                    if (lsa_tmp[li_count].Substring(0, "cliname:".Length) == "cliname:") { continue; }
                    if (lsa_tmp[li_count].Substring(0, "clinetid:".Length) == "clinetid:") { continue; }
                    if (lsa_tmp[li_count].Substring(0, "cliopsys:".Length) == "cliopsys:") { continue; }
                }
                // Kept lines are re-joined with CRLF. Empty lines were already removed by the
                // split.
                ls_retmsg += lsa_tmp[li_count] + "\r\n";
            }
            // SplitSrvMsg fills bc from the remaining text and returns "ok" on success. Any other
            // value is a message that is wrapped as an error.
            ls_retmsg = BussSend.SplitSrvMsg(ls_retmsg, ref bc);
            if (ls_retmsg != "ok")
            {
                bc.retmsg = "err" + BussStruct.sep_col + ls_retmsg;
                return bc;
            }
            // CaFpxx gives callers the upload flag and raw record next to the parsed data.
            // MsgCache reads Fp_Upload_Flag from it.
            bc.CaFpxx = caFpxx;
            return bc;
        }

        /// <summary>
        /// 将发票信息保存到CA，不记录日志
        /// </summary>
        /// <param name="as_msg">信息发布之消息正文</param>
        /// <param name="bs">切割后的返回数据结构体</param>
        /// <returns>成功返回空；以[err^前缀]开头表示操作失败；-1表示当前开票金额已达最大限额或超出允许时间；-2表示不支持该服务</returns>
        public static string MsgCache(string as_msg, BussStruct bs)
        {
            // Returns "" when the record was saved, "-2" for a bussid it does not handle, "-1"
            // when the amount ceiling or the 24-hour unuploaded window is exceeded, and "err" +
            // sep_col + message for key errors. Save and its variants take the blue path below;
            // fpzf takes the red path.
            if (bs.bussid != BussID.save && bs.bussid != BussID.save_zhty
                && bs.bussid != BussID.fpzf
                && bs.bussid != BussID.save_dk_zhty && bs.bussid != BussID.save_jzy)
            {
                return "-2";
            }

            // Column 0 of bs.data[1] is dropped, so the FPMsg_ and INV_ indices below count from
            // the second column.
            string[] lsa_data_est = new string[bs.data[1].Length - 1];//不复制第一个字段
            Array.Copy(bs.data[1], 1, lsa_data_est, 0, lsa_data_est.Length);

            // Column positions within the shortened row: code, number, real type code, the marker
            // stored after the key, and the amount. The amount comes from column 45 for
            // save_dk_zhty and from column 16 otherwise.
            const int FPMsg_DataCol_FPDM = 0;
            const int FPMsg_DataCol_FPHM = 1;
            const int FPMsg_DataCol_FPDM_Real = 2;
            const int FPMsg_DataCol_YZFPBZ = 23;
            const int RED_DataCol_TotalAmount = 45;
            const int INV_DataCol_TotalAmountWithTax = 16;//对应产生蓝票的开票数据集中的金额

            string ls_fp_dm;
            string ls_fp_dm_real;
            string ls_fp_hm;
            string ls_yzfpbz;
            string ls_fp_lx;
            decimal ldc_hkje = 0;

            // The blue path takes the amount from the message itself. A negative amount marks type
            // "0" and is counted as 0 against the ceiling; otherwise the type is "1".
            if (bs.bussid == BussID.save
                || bs.bussid == BussID.save_zhty
                || bs.bussid == BussID.save_dk_zhty
                || bs.bussid == BussID.save_jzy)
            {
                #region 蓝票开具
                ls_fp_dm_real = lsa_data_est[FPMsg_DataCol_FPDM_Real];
                ls_fp_dm = lsa_data_est[FPMsg_DataCol_FPDM];
                ls_fp_hm = lsa_data_est[FPMsg_DataCol_FPHM];
                ls_yzfpbz = lsa_data_est[FPMsg_DataCol_YZFPBZ];
                if (bs.bussid == BussID.save_dk_zhty)//为蓝字发票红冲
                {
                    ldc_hkje = System.Convert.ToDecimal(lsa_data_est[RED_DataCol_TotalAmount]);
                }
                else
                {
                    ldc_hkje = System.Convert.ToDecimal(lsa_data_est[INV_DataCol_TotalAmountWithTax]);
                }
                if (ldc_hkje < 0)
                {
                    ls_fp_lx = "0";
                    ldc_hkje = 0;
                }
                else
                {
                    ls_fp_lx = "1";
                }
                #endregion
            }
            else
            {
                #region 红票开具
                // For fpzf the fields come from fixed rows of bs.data, and the real type code is
                // looked up in selfInfo.fpdm, which throws KeyNotFoundException for an unknown
                // code.
                ls_fp_dm = bs.data[1][1];
                ls_fp_dm_real = selfInfo.fpdm[ls_fp_dm];
                ls_fp_hm = bs.data[2][1];
                ls_yzfpbz = bs.data[5][1];
                ls_fp_lx = bs.data[3][1];

                // Looks up the original invoice with flag "1". Only a "[10020]" not-found result
                // is tolerated and counts as 0; any other lookup error is returned to the caller
                // as it is.
                BussStruct cafpxx = FindFPDATA_IN_CA(1, FPNoJoin(ls_fp_dm, ls_fp_hm, "1"));//1：查找本地发票
                if (cafpxx.retmsg != "ok")
                {
                    //不存在要红冲的蓝票时不计金额，其他错误退出
                    if (BussSend.GetErrorMsgTxt(cafpxx.retmsg).Substring(0, cs_InvoiceNotFound.Length) != cs_InvoiceNotFound) { return cafpxx.retmsg; }
                    ldc_hkje = 0;
                }
                else
                {
                    // Only an original that has not been uploaded ("N") gives back its amount. The
                    // negated value from column 17 lowers the running total, while an uploaded
                    // original counts as 0.
                    if (cafpxx.CaFpxx.Fp_Upload_Flag == "N")
                    {
                        ldc_hkje = -System.Convert.ToDecimal(cafpxx.data[1][17]);//退回发票的真实金额
                    }
                    else
                    {
                        ldc_hkje = 0;
                    }
                }
                #endregion
            }

            // Ceiling check keyed by the real type code. Example: a ceiling of 1000, 800 already
            // recorded and 300 new gives 1100 > 1000, so "-1" is returned and nothing is saved. A
            // type with no ceiling entry rejects any positive amount.
            decimal hckp_had_hcje = 0;
            bool lb_isFindHad_hcje = Hckp_had_hcje.TryGetValue(ls_fp_dm_real, out hckp_had_hcje);
            if (!lb_isFindHad_hcje) { hckp_had_hcje = 0; }
            decimal hckp_hcje = 0;
            bool lb_isFindhkje = Hckp_hcje.TryGetValue(ls_fp_dm_real, out hckp_hcje);
            if (!lb_isFindhkje) { hckp_hcje = 0; }
            if (hckp_had_hcje + ldc_hkje > hckp_hcje) { return "-1"; }

            string as_data = "";
            string as_data_for_find = "";
            long al_wsczs = 0;

            // Mode 1 returns the number of records not yet uploaded in al_wsczs.
            string ls_errmsg = Base_GetCAData(1, ref al_wsczs, ref as_data, ref as_data_for_find);//未上传张数
            if (ls_errmsg != "") { return "err" + BussStruct.sep_col + ls_errmsg; }

            // When unuploaded records exist, the mode 4 time plus 24 hours must not be earlier
            // than Sys_Timer.CurTime, otherwise "-1" is returned. The DateTime.Parse throws on a
            // malformed time.
            if (al_wsczs > 0)
            {
                ls_errmsg = Base_GetCAData(4, ref al_wsczs, ref as_data, ref as_data_for_find);
                if (ls_errmsg != "") { return "err" + BussStruct.sep_col + ls_errmsg; }

                as_data = as_data.Substring(0, 4) + "-" + as_data.Substring(4, 2) + "-" + as_data.Substring(6, 2) + " " + as_data.Substring(8, 2) + ":" + as_data.Substring(10, 2) + ":" + as_data.Substring(12, 2);
                if (DateTime.Parse(as_data).AddHours(24).CompareTo(Brivonor.Util.Sys_Timer.CurTime) < 0)
                {
                    return "-1";
                }
            }

            // Record layout: key with type flag, the marker, the message length as at least four
            // digits, then the message. For example, a 356-character message gets "0356". Both the
            // length and the reader's Substring count characters, so they stay in step.
            ls_errmsg = Base_SaveInvoice(FPNoJoin(ls_fp_dm, ls_fp_hm, ls_fp_lx) + ls_yzfpbz + as_msg.Length.ToString("0000") + as_msg);
            if (ls_errmsg != "") { return "err" + BussStruct.sep_col + "发票保存到CA KEY失败：" + ls_errmsg; }

            // Totals change only after the key accepted the record, so a failed save leaves the
            // ceiling counters untouched. The count goes up only for type flags "0" and "1".
            AddHad(ls_fp_dm_real, ldc_hkje, ls_fp_lx == "0" || ls_fp_lx == "1");

            return "";
        }

        /// <summary>
        /// Adds je to the cached amount of the invoice type and, when count is true, one to its
        /// cached count; a type not kept yet starts from 0. Both are read when written, as the
        /// upload thread lowers them meanwhile.
        /// </summary>
        public static void AddHad(string fpzlbm, decimal je, bool count)
        {
            decimal ldc_had;
            Hckp_had_hcje.TryGetValue(fpzlbm, out ldc_had);
            // A negative je, as the red path produces, lowers the stored amount instead of raising
            // it.
            Hckp_had_hcje[fpzlbm] = ldc_had + je;
            if (count)
            {
                int li_had;
                Hckp_had_hczs.TryGetValue(fpzlbm, out li_had);
                Hckp_had_hczs[fpzlbm] = li_had + 1;
            }
        }

        /// <summary>
        /// 取授权文件数据
        /// </summary>
        /// <param name="as_AuthFileID">授权文件ID</param>
        /// <returns></returns>
        public static BussStruct GetAuthFileDataFromCA(string as_AuthFileID)
        {
            // Reads an auth file from the key and parses it into a BussStruct. Failures come back
            // in retmsg prefixed with "err" + sep_col.
            BussStruct li_bs = new BussStruct();

            // Convert.ToUInt32 throws FormatException or OverflowException for an ID that is not a
            // valid unsigned number.
            uint ai_AuthFileID = System.Convert.ToUInt32(as_AuthFileID);
            string ls_inidata = "";
            string ls_errmsg = Base_GetAuthData(ai_AuthFileID, ref ls_inidata);

            if (ls_errmsg != "")
            {
                // A not-found read keeps the "[10020]" code and appends the requested ID, so
                // callers can still match the code prefix.
                if (ls_errmsg.Substring(0, cs_AuthFileNotFound.Length) == cs_AuthFileNotFound)
                {
                    li_bs.retmsg = "err" + BussStruct.sep_col + cs_AuthFileNotFound
                        + "指定权限文件未找到：" + as_AuthFileID;
                    return li_bs;
                }
                else
                {
                    li_bs.retmsg = "err" + BussStruct.sep_col + ls_errmsg;
                    return li_bs;
                }
            }

            // The file content is in the same server-message format that SplitSrvMsg parses, and
            // "ok" means li_bs is fully filled.
            ls_errmsg = BussSend.SplitSrvMsg(ls_inidata, ref li_bs);
            if (ls_errmsg == "ok") { return li_bs; }
            // The "err" + sep_col prefix is added only when missing, so a message that already
            // carries it is not prefixed twice. A message no longer than the prefix is stored as
            // it is.
            if (ls_errmsg.Length > 3 + BussStruct.sep_col.Length)
            {
                if (ls_errmsg.Substring(0, 3 + BussStruct.sep_col.Length) != "err" + BussStruct.sep_col)
                { ls_errmsg = "err" + BussStruct.sep_col + ls_errmsg; }
            }
            li_bs.retmsg = ls_errmsg;
            return li_bs;
        }
    }
}
