/*
 * Public events of the wrapper, each typed by a delegate of the same name; Start hands the native
 * engine the matching Fire_ methods that raise them.
 */
namespace XGEM300PRO.Library
{
    public partial class XGem300ProW
    {
        // Events that are raised only from their Fire_ method.
        public event OnSTSRspDeleteSubstrate OnSTSRspDeleteSubstrate;
        public event OnSTSSubstLocStateChanged OnSTSSubstLocStateChanged;
        public event OnSTSSubstrateCreated OnSTSSubstrateCreated;
        public event OnSTSSubstrateDeleted OnSTSSubstrateDeleted;
        public event OnSTSTransportChanged OnSTSTransportChanged;
        public event OnEPTStateChanged OnEPTStateChanged;
    }
}
