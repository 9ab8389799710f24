/*
 * Declares the validation error kinds and the edit control kinds. Both start with None = -1, so
 * the first real member of each is 0.
 */
using System.ComponentModel;

namespace IxveTro
{
    public enum eValidationErrorType
    {
        None = -1,
        ID_Duplicated,
        Name_Duplicated,
        Name_Empty,
        ExceedRange,
        LinkedItem_NotExist,
        VID_NotUse,
        Type_Empty,
        Name_Invalid,
        Spool_Invalid,
        Spool_Func_Invalid,
        Spool_Duplicated,
        RCMD_Duplicated,
        RCMD_Empty,
        /// <summary>
        /// Only the last four members carry a Description attribute; the others have no attribute
        /// text.
        /// </summary>
        [Description("CPName Duplicated")]
        CPName_Duplicated,
        [Description("CPNAME EMPTY")]
        CPName_Empty,
        [Description("CPNAME Contains Space")]
        CPName_Forbidden_Char,
        [Description("Contains Forbidden character '.', ',' , '(', ')', '<', '>', ''', '/'")]
        Forbidden_Char

    }

    public enum eEditControlType
    {
        None = -1,
        SV_DVVAL,
        ECV,
        RPTID,
        CEID,
        CEID_Namelist,
        ALARM,
        SPOOL,
        RCMD,
        UNIT,
        DATAITEMDIC,
        USER_MESSAGE,
        SECS_CONFIGURATION,
        GEM_CONFIGURATION
    }

}
