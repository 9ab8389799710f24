/*
 * Enumerates item formats, numbered from SML_LIST at zero through SML_X_F, each member one above
 * the previous one.
 */
namespace IxveTro.DataClasses
{    
    public enum eSecsItemType
    {
        SML_LIST = 0,
        SML_ASCII,
        SML_BINARY,
        SML_BOOL,
        SML_I1,
        SML_I2,
        SML_I4,
        SML_I8,
        SML_U1,
        SML_U2,
        SML_U4,
        SML_U8,
        SML_F4,
        SML_F8,
        SML_JIS8,
        SML_NOT_ASSIGNED,
        SML_X_I,
        SML_X_U,
        SML_X_F,        
    }

}
