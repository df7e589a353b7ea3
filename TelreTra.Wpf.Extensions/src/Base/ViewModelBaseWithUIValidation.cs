namespace TelreTra.Wpf.Extensions.Base
{
    public class ViewModelBaseWithUIValidation : ViewModelBase
    {
    }
}
