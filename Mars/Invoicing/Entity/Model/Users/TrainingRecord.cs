/*
 * Holds twelve strings for one training entry, including times, attempt counts and scores, each
 * stored and returned through its own property without parsing; the class is not marked
 * [Serializable].
 */
namespace Invoicing.Entity.Model.Users
{
    public class TrainingRecord
    {
        private string pxsj;

        public string TrainingTime
        {
            get { return pxsj; }
            set { pxsj = value; }
        }
        private string kssj;

        public string ExamTime
        {
            get { return kssj; }
            set { kssj = value; }
        }
        private string pxdd;

        public string TrainingVenue
        {
            get { return pxdd; }
            set { pxdd = value; }
        }
        /// <summary>
        /// SerialNo is text, so ordinal sorting puts "10" before "9"; numeric order needs parsing
        /// first.
        /// </summary>
        private string xh;

        public string SerialNo
        {
            get { return xh; }
            set { xh = value; }
        }
        private string pxry;

        public string Trainee
        {
            get { return pxry; }
            set { pxry = value; }
        }
        /// <summary>
        /// Kept as a string, so leading zeros and separators survive as entered.
        /// </summary>
        private string lxdh;

        public string ContactPhone
        {
            get { return lxdh; }
            set { lxdh = value; }
        }
        private string kscs;

        public string ExamAttempts
        {
            get { return kscs; }
            set { kscs = value; }
        }
        private string bscj;

        public string MakeupScore
        {
            get { return bscj; }
            set { bscj = value; }
        }
        private string jscj;

        public string ExamScore
        {
            get { return jscj; }
            set { jscj = value; }
        }
        /// <summary>
        /// TotalScore is not computed from ExamScore and MakeupScore: with ExamScore "60" and
        /// MakeupScore "30" it stays null until set, and adding the two strings directly would give
        /// "6030".
        /// </summary>
        private string zcj;

        public string TotalScore
        {
            get { return zcj; }
            set { zcj = value; }
        }
        private string zszt;

        public string CertificateStatus
        {
            get { return zszt; }
            set { zszt = value; }
        }
        private string zgy;

        public string EvaluationNote
        {
            get { return zgy; }
            set { zgy = value; }
        }
    }
}
