/*
 * Two plain data holders with no behavior: Lisense carries license fields, all as strings, and
 * InitSetting carries configuration values plus one Lisense through its lc property. Each property
 * only reads or writes its private field, so nothing is parsed, checked or defaulted here; the
 * strings and lc stay null and Login stays false until assigned.
 */
using System;

namespace EMLtoHTMLConverter
{
    // license 정보를 담는 class
    public class Lisense
    {
        #region property
        private String _Product;
        private String _Plan;                // Plan
        private String _email_id;            // 발급받은 Email_ID
        private String _machine_id;          // Machine_ID
        private String _serial_no;           // 시리얼번호
        /// <summary>
        /// Start and expire dates are plain strings, so no date comparison or expiry check happens
        /// in this class.
        /// </summary>
        private String _start_date;          // 시작일
        private String _expire_date;         // 만료일
        /// <summary>
        /// The signature is only stored; nothing here verifies it against the other fields.
        /// </summary>
        private String _signature;
        private String _STATUS;              // Status
        private String _OffLineKey;          // Off-Line 인증 Key

        public string Product { get => _Product ; set => _Product = value; }
        public string Plan { get => _Plan; set => _Plan = value; }
        public string email_id { get => _email_id; set => _email_id = value; }
        public string machine_id { get => _machine_id; set => _machine_id = value; }
        public string serial_no { get => _serial_no; set => _serial_no = value; }
        public string start_date { get => _start_date; set => _start_date = value; }
        public string expire_date { get => _expire_date; set => _expire_date = value; }
        public string signature { get => _signature; set => _signature = value; }
        public string STATUS { get => _STATUS; set => _STATUS = value; }
        public string OffLineKey { get => _OffLineKey ; set => _OffLineKey = value; }
        #endregion
    }

    // eml to html config 
    public class InitSetting
    {
        #region property
        private String _Country_Code;
        private String _Country_Name;
        /// <summary>
        /// NumberSize is a string rather than a number, so no range is enforced.
        /// </summary>
        private String _NumberSize;
        private Boolean _Login;
        /// <summary>
        /// The setter stores the reference it is given, so the caller and this object share the
        /// same Lisense instance.
        /// </summary>
        private Lisense _lc;

        public string Country_Code { get => _Country_Code; set => _Country_Code = value; }
        public string Country_Name { get => _Country_Name; set => _Country_Name = value; }
        public string NumberSize { get => _NumberSize; set => _NumberSize = value; }
        public bool Login { get => _Login; set => _Login = value; }
        public Lisense lc { get => _lc; set => _lc = value; }
        #endregion
    }
}
