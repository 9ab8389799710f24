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
