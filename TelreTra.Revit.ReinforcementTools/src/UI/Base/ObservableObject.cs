/*
 * Base class for view models: OnPropertyChanged raises PropertyChanged for the calling member's
 * name, so WPF bindings on that property refresh.
 */
using TelreTra.Revit.ReinforcementTools.Forms.WallReinforcement.WallLink;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;

namespace TelreTra.Revit.ReinforcementTools.Forms.UI.Base
{
    public class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

       
        /// <summary>
        /// With CallerMemberName, a setter can call this without arguments, and the compiler
        /// supplies the property's name.
        /// </summary>
        public  void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {            
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }       
    }   

}
