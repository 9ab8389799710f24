/*
 * Declares eNodeType and eMsgType; each starts with None, so a default-initialized value reads as
 * None.
 */
using System.Collections.Generic;

namespace IxveTro.DataClasses
{
    public enum eNodeType
    {
        None,
        L,
        Ln,
        Dictionary,
        Dictionarylink,
        SecsRoot
    }

    public enum eMsgType
    {
        None,
        Primary,
        Secondary,
        NoReply
    }
}
