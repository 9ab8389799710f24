namespace IxveTro.DataClasses
{
    /// <summary>
    /// One row of the Validation Result panel: the editor and the item it points to, so that a
    /// double-click can go to that item, and for link errors the linked id (Param1).
    /// </summary>
    public class ValidationResultData
    {
        public eEditControlType ControlType { get; set; }
        public eValidationErrorType ErrorType { get; set; }
        public string Message { get; set; }
        public object TargetObj { get; set; }
        public object Param1 { get; set; }
    }
}
