/*
 * Three output severities, numbered 0 to 2 from Information to Error.
 */
namespace IxveTro
{
    public enum eOutputType
    {
        Information,
        Warning,
        Error
    }

}
