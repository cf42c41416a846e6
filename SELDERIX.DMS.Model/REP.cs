/*
 * Holds one record as a flat set of public get/set auto-properties, with no constructor,
 * validation or behavior of its own. Whatever code fills or reads an instance gives each value its
 * meaning. Every property starts at its default, which is null for the strings and for each
 * nullable numeric or DateTime field, so an unset value stays distinct from zero. Similar kinds of
 * data use different CLR types here, so callers convert at the boundary.
 */
namespace SELDERIX.DMS.Model
{
    /// <summary>
    /// The class is mutable and does not override equality, so two instances holding the same
    /// values still compare by reference.
    /// </summary>
    public class REP
    {
        public string ZONE { get; set; }

        public string NO { get; set; }

        public string HELP_NO { get; set; }

        public string NO_TYPE { get; set; }

        public string ID_NO { get; set; }

        public string NAME { get; set; }

        public string TEL { get; set; }

        public string MAIL_NO { get; set; }

        public string ADDRESS1 { get; set; }

        public string ADDRESS2 { get; set; }

        /// <summary>
        /// This is a string, while ELITE_D and BIRTHDAY are DateTime?, so no date parsing or format
        /// check happens here and the text is whatever the writer stored.
        /// </summary>
        public string JOINDATE { get; set; }

        /// <summary>
        /// A null here means no value is set, which is different from DateTime.MinValue.
        /// </summary>
        public System.DateTime? ELITE_D { get; set; }

        /// <summary>
        /// For this and the other int? fields, C# lifted arithmetic returns null if either operand
        /// is null: null + 5 yields null, not 5.
        /// </summary>
        public int? PD1 { get; set; }

        public int? CUR_CPS { get; set; }

        public int? PREV_CPS1 { get; set; }

        public int? YEAR_CPS { get; set; }

        public int? IA_CPS { get; set; }

        public int? PREV_BAL { get; set; }

        public int? CUR_BAL { get; set; }

        public string ELITE { get; set; }

        public string CUR_CAMP { get; set; }

        public int? SALES { get; set; }

        public int? RETURN { get; set; }

        /// <summary>
        /// A short? holds only -32768 to 32767. Assigning an int needs an explicit cast, which
        /// wraps in an unchecked context: 40000 becomes -25536.
        /// </summary>
        public short? NO_ACT { get; set; }

        public short? PD_NO { get; set; }

        public short? CUR_ORDER { get; set; }

        public System.DateTime? BIRTHDAY { get; set; }

        public string RNAM { get; set; }

        public string POST_YN { get; set; }

        public string CARD_NO { get; set; }

        /// <summary>
        /// Nothing enforces a year-month shape here, so any string length is accepted.
        /// </summary>
        public string CARD_YYYYMM { get; set; }

        public string TEL2 { get; set; }

        public string MOBILE { get; set; }

        public string EMAIL { get; set; }

        public int? PREV_CPS2 { get; set; }

        public string SEMAIL { get; set; }

        public string PASSWORD { get; set; }

        public int? NEXT_CPS { get; set; }

        public System.DateTime? TRAN_D { get; set; }

        public short? PASS_CNT { get; set; }

        public int? ORDER_CT { get; set; }

        public int? ORDER_AT { get; set; }

        public string SNAME { get; set; }

        public string NOTES1 { get; set; }

        public string NOTES2 { get; set; }

        public string PPWD { get; set; }

        public int? SALES6 { get; set; }

        public short? NO5 { get; set; }

        public int? SALES4 { get; set; }

        public string DELIVER { get; set; }

        public short? ISWHWB { get; set; }

        public int? LOS { get; set; }

        /// <summary>
        /// This is the only 64-bit integer property. Copying it into an int field needs a cast and
        /// can lose the high bits.
        /// </summary>
        public long? CREDITLINE { get; set; }

        public string OCCUPATION { get; set; }

        public string ENTRYLOCATION { get; set; }

        public string SOURCE { get; set; }

        public string SURVEYTAG { get; set; }

        public System.DateTime? HMDATE { get; set; }

        public string ISRCVSMS { get; set; }

        public string PAYMETHOD { get; set; }

        public string ISPBAMCOURSE { get; set; }

        public string ISBSDCOURSE { get; set; }

        /// <summary>
        /// This is kept as text like JOINDATE, unlike the DateTime? date fields nearby.
        /// </summary>
        public string BSADATE { get; set; }

        public int? CUR_NETSALES { get; set; }

        public System.DateTime? WEBPCDATE { get; set; }

        /// <summary>
        /// This is the only decimal property, so its values stay exact in base 10 rather than being
        /// rounded as binary floating point.
        /// </summary>
        public decimal? WEBPC { get; set; }

        public string ISMCNOTICE { get; set; }

        public string OLDNO { get; set; }

        public string EMAILACCOUNT { get; set; }

        public System.DateTime? MCDATE { get; set; }

        public System.DateTime? PASS_CRTDATE { get; set; }

        public string STARXNO { get; set; }

        public string ZONEID { get; set; }

        public string ORDER_INFO { get; set; }

        public System.DateTime? TRAN_D_EC_DATE { get; set; }

        public string REALTITLEID { get; set; }

        public string PAIDTITLEID { get; set; }

        public string PUBLICTITLEID { get; set; }

        public short? ISASLF { get; set; }

        public int? ASLFROSTARTCAMP { get; set; }

        public int? ASLFROENDCAMP { get; set; }

        public short? ISVIRTUALID { get; set; }

        public string ASLFSPONSORID { get; set; }

        public int? MPCACTCPS { get; set; }

        public int? MPCORDVAL { get; set; }

        public int? ASLFCDBENDCAMP { get; set; }

        public int? ASLFSTARTCAMP { get; set; }

        public short? ISDRCERT { get; set; }

        public int? DRCERTSTARTCAMP { get; set; }

        public int? DRCERTENDCAMP { get; set; }

        public int? DRFOUSECAMP { get; set; }

        public string MAIL_NO1 { get; set; }

        public string ADDRESS12 { get; set; }

        public string ADDRESS22 { get; set; }

        public string RECOMMENDERID { get; set; }

        public string RECOMMENDERNAME { get; set; }

        public string RECOMMENDERNATIONALID { get; set; }

        public string COAPPLICANTNAME { get; set; }

        public string COMPANYNAME { get; set; }

        public short? ISEINVOICE { get; set; }

        public short? ISDONATE_INVOICE { get; set; }

        /// <summary>
        /// Like every other property, this stays null until something assigns it.
        /// </summary>
        public System.DateTime? DRM_CREATEDDATE { get; set; }
    }
}
