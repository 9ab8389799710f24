namespace IxveTro.DataClasses.Helper
{
    /// <summary>
    /// None is the default for a zero-initialised field.
    /// </summary>
    public enum ModelingObjectName
    {
        None,
        LoadPort,
        Carrier,
        InternalBuffer,
        ExternalBuffer,
        FimsPort,
        Transfer,
        BatchLocation,
        SubstrateLocation,
        Partition
    }

}
namespace IxveTro.DataClasses.Helper
{
    /// <summary>
    /// The image index of each part kind, as the modeling grid and its nav bar number them.
    /// </summary>
    public enum eImageIndex
    {
        LP,
        IB,
        EB,
        FIMS,
        TR,
        PART,
        SUB,
        BATCH
    }
}
