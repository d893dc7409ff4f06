/*
 * Holds one invoice number range as strings. Each property is backed by its own field, named after
 * the column it is read from, such as fpqh for StartNo and bjbz for CancelFlag. InvoiceRangeBIZ
 * fills it from wlfp_fplg or wlfp_kpyhd rows and reads it back when splitting a range into new
 * rows.
 */
namespace Mars.Business.Model
{
    public class InvoiceRange
    {
        private string id;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// nsrbm backs TaxpayerNo, but SelectFplg stores that column in SequenceNo instead.
        /// </summary>
        private string nsrbm;

        public string TaxpayerNo
        {
            get { return nsrbm; }
            set { nsrbm = value; }
        }
        private string lglsh;

        public string PurchaseSerialNo
        {
            get { return lglsh; }
            set { lglsh = value; }
        }

        private string ccode;
        public string Ccode
        {
            get { return ccode; }
            set { ccode = value; }
        }
        private string sxh;

        public string SequenceNo
        {
            get { return sxh; }
            set { sxh = value; }
        }
        private string fpzlbm;

        public string InvoiceTypeCode
        {
            get { return fpzlbm; }
            set { fpzlbm = value; }
        }
        private string fpdm;

        public string InvoiceCode
        {
            get { return fpdm; }
            set { fpdm = value; }
        }
        /// <summary>
        /// StartNo and EndNo hold numbers as text. SelectFphdff parses them with Convert.ToInt32,
        /// so they must be numeric when a range is split.
        /// </summary>
        private string fpqh;

        public string StartNo
        {
            get { return fpqh; }
            set { fpqh = value; }
        }
        private string fpzh;

        public string EndNo
        {
            get { return fpzh; }
            set { fpzh = value; }
        }
        private string zjsyh;

        public string SystemNo
        {
            get { return zjsyh; }
            set { zjsyh = value; }
        }
        /// <summary>
        /// SelectFplg, SelectFphdff and SelectAllHd only read rows whose bjbz is 0.
        /// </summary>
        private string bjbz;

        public string CancelFlag
        {
            get { return bjbz; }
            set { bjbz = value; }
        }
        /// <summary>
        /// SelectFphdff writes "1" into cflag for every new range, and ReturnInvoiceRange sets it
        /// to '1' when no new range is produced.
        /// </summary>
        private string cflag;

        public string Cflag
        {
            get { return cflag; }
            set { cflag = value; }
        }
    }
}
