using System.Windows;

namespace TelreTra.Common.UI.ViewInitialization
{
    /// <summary>
    /// Prepares a view (owner, position, ...) before it is shown.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
