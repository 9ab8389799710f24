namespace IxveTro.DataClasses.GemData
{
    /// <summary>
    /// The location ID prefixes and VID intervals of the GEM300 modeling (DataManager.InitLocIDData).
    /// Each prefix setter copies the old prefix into its nBefore_ field before storing the new one
    /// and raising the change, so a handler can rename the IDs built from the old prefix.
    /// </summary>
    public class LocationIDData : GemDataBase
    {
        public string nBefore_Batch = "";
        public string nBefore_External_Buffer = "";
        public string nBefore_FIMS_Location = "";
        public string nBefore_Internal_Buffer = "";
        public string nBefore_Load_Port = "";
        public string nBefore_Partition = "";
        public string nBefore_Substrate = "";
        public string nBefore_Transfer = "";

        private string _batch = "";
        private string _external_Buffer = "";
        private string _fIMS_Location = "";
        private string _internal_Buffer = "";
        private string _load_Port = "";
        private string _other = "";
        private string _partition = "";
        private string _substrate = "";
        private string _transfer = "";

        private void SetPrefix(ref string field, ref string before, string value, string propertyName)
        {
            if (field == value)
                return;

            before = field;
            field = value;
            this.OnPropertyChanged(propertyName);
        }

        public string Batch { get { return _batch; } set { SetPrefix(ref _batch, ref nBefore_Batch, value, "Batch"); } }
        public string External_Buffer { get { return _external_Buffer; } set { SetPrefix(ref _external_Buffer, ref nBefore_External_Buffer, value, "External_Buffer"); } }
        public string FIMS_Location { get { return _fIMS_Location; } set { SetPrefix(ref _fIMS_Location, ref nBefore_FIMS_Location, value, "FIMS_Location"); } }
        public string Internal_Buffer { get { return _internal_Buffer; } set { SetPrefix(ref _internal_Buffer, ref nBefore_Internal_Buffer, value, "Internal_Buffer"); } }
        public string Load_Port { get { return _load_Port; } set { SetPrefix(ref _load_Port, ref nBefore_Load_Port, value, "Load_Port"); } }
        public string Partition { get { return _partition; } set { SetPrefix(ref _partition, ref nBefore_Partition, value, "Partition"); } }
        public string Substrate { get { return _substrate; } set { SetPrefix(ref _substrate, ref nBefore_Substrate, value, "Substrate"); } }
        public string Transfer { get { return _transfer; } set { SetPrefix(ref _transfer, ref nBefore_Transfer, value, "Transfer"); } }

        public string Other
        {
            get { return _other; }
            set
            {
                if (_other != value)
                {
                    _other = value;
                    this.OnPropertyChanged("Other");
                }
            }
        }

        /// <summary>
        /// VID intervals between the GEM300 object groups and between the locations of one kind,
        /// kept as text like the Init VIDs of EquipmentTypeData.
        /// </summary>
        public string E87_Objects_Interval = "";
        public string E87_CarrierLoc_Interval = "";
        public string E87_LoadportLoc_Interval = "";
        public string E87_PartitionLoc_Interval = "";
        public string E90_Objects_Interval = "";
        public string E90_BatchLoc_Interval = "";
        public string E90_SubstrateLoc_Interval = "";

        /// <summary>
        /// Extra VID offsets the modeling adds between load port and carrier, carrier and
        /// partition, and the E90 objects and substrates.
        /// </summary>
        public uint E87_Objects_LPCar_Interval;
        public uint E87_Objects_CarPar_Interval;
        public uint E90_Objects_Sub_Interval;

        /// <summary>
        /// Empties every prefix and interval through the setters, so the old prefixes are kept in
        /// the nBefore_ fields and the changes are raised.
        /// </summary>
        public void ClearAll()
        {
            Batch = External_Buffer = FIMS_Location = Internal_Buffer = Load_Port = Other = Partition = Substrate = Transfer = "";
            E87_Objects_Interval = E87_CarrierLoc_Interval = E87_LoadportLoc_Interval = E87_PartitionLoc_Interval = "";
            E90_Objects_Interval = E90_BatchLoc_Interval = E90_SubstrateLoc_Interval = "";
            E87_Objects_LPCar_Interval = E87_Objects_CarPar_Interval = E90_Objects_Sub_Interval = 0;
        }
    }
}
