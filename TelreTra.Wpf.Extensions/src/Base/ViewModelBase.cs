using System;

namespace TelreTra.Wpf.Extensions.Base
{
    /// <summary>
    /// The view model side of the close protocol: the view calls ViewLoaded once it is loaded and
    /// asks CanClose before it closes; the view model closes its view with a result by raising Close.
    /// </summary>
    public class ViewModelBase
    {
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose(object parameter)
        {
            return true;
        }

        public virtual void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
