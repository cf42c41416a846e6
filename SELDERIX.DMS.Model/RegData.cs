/*
 * Holds one registration record as public auto-properties with no validation or behavior, so every
 * value, strings included, stays null until a caller sets it.
 */
using System;

namespace SELDERIX.DMS.Model
{
    public class REGDATA
    {
        public string NAME { set; get; }
        public string ID_NO { set; get; }
        public string TEL { set; get; }
        public string MAIL_NO { set; get; }
        public string ADDRESS1 { set; get; }
        public string ADDRESS2 { set; get; }
        public string E_MAIL { set; get; }
        public string SEMAIL { set; get; }
        public string DATA_FRM { set; get; }
        /// <summary>
        /// Nullable, so a missing birthday is null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? BIRTHDAY { set; get; }
        public string SEX { set; get; }
        public string JOB_TYPE { set; get; }
        /// <summary>
        /// This and TRN_DATE are also nullable and are never filled in automatically.
        /// </summary>
        public DateTime? CRT_DATE { set; get; }
        public DateTime? TRN_DATE { set; get; }
        public string TW_ZONE { set; get; }
        /// <summary>
        /// Nullable short: null means no value was given.
        /// </summary>
        public short? SEND_TIME { set; get; }
        public string PASSWORD { set; get; }
        public string PASS_MSG { set; get; }
        public string MOBILE { set; get; }
        public string NO { set; get; }
        public string HELP_NO { set; get; }
        public string NIGHTPHONENO { set; get; } 

    }
}
