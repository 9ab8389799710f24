/*
 * Error categories, with None as the zero default value.
 */
namespace IxveTro.DataClasses
{
    public enum _ErrorType
    {
        None,
        Bracket,
        Omission,
        Invaildation
    }
}
