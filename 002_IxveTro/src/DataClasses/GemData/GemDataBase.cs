/*
 * Abstract base that gives derived gem data classes property-change notification, raised by
 * calling OnPropertyChanged with the changed property's name.
 */
using System.ComponentModel;
using System.Windows.Forms;
using IxveTro.DataClasses.GemData;

namespace IxveTro.DataClasses.GemData
{    
    public abstract class GemDataBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void OnPropertyChanged(string propertyName)
        {
            // Any exception thrown by a subscriber is caught and discarded, so callers never see
            // it.
            try
            {
                // A local copy keeps the null check and the call on the same handler list.
                PropertyChangedEventHandler h = PropertyChanged;
                if (h != null) h(this, new PropertyChangedEventArgs(propertyName));
            }
            catch { }
        }
        protected GemDataBase()
        {
        }
    }
}
