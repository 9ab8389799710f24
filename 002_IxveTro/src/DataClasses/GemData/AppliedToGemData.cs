/*
 * Holds a step name, an item name and a flag telling whether that pair has been applied. All three
 * are plain get/set properties over fields that start as empty strings and false, and the class
 * adds nothing to its base constructor.
 */
namespace IxveTro.DataClasses.GemData
{
    public class AppliedToGemData : GemDataBase
    {
        private bool _appliedToGem = false;
        private string _step = string.Empty;
        private string _item = string.Empty;

        /// <summary>
        /// AppliedToGem 생성자
        /// </summary>
        public AppliedToGemData() : base()
        { }

        public string Step
        {
            get { return _step; }
            set
            {
                _step = value;
            }
        }

        public string Item
        {
            get { return _item; }
            set
            {
                _item = value;
            }
        }

        /// <summary>
        /// Nothing here checks this flag against Step or Item; callers must set and read all three
        /// together.
        /// </summary>
        public bool AppliedToGem
        {
            get { return _appliedToGem; }
            set
            {
                _appliedToGem = value;
            }
        }
    }
}
