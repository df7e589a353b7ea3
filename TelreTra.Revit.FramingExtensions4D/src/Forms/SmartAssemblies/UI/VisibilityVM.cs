/*
 * Holds which view sides (front, side, back) are shown, with change notification.
 * SettingsChangeed, meant as a PropertyChanged handler, keeps a rule among them. When Side or Back
 * is on, Front is forced on and made read-only. When both are off, Front becomes editable again.
 * Copies come from the copy constructor (three flags only) or GetCopy (all fields).
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace TelreTra.Revit.FramingExtensions4D.Forms.SmartAssemblies.UI
{
	public class VisibilityVM : INotifyPropertyChanged
	{
		private bool _back;
		private bool _front = true;
		private bool _side = true;
		private bool _isMainGeomentryFrontReadOnly = true;

		public VisibilityVM()
		{
		}

		/// <summary>
		/// Copies only Front, Side and Back. IncludePrecastConcreateToConreate and the read-only
		/// flag keep their defaults.
		/// </summary>
		public VisibilityVM(VisibilityVM from)
		{
			Back = from.Back;
			Front = from.Front;
			Side = from.Side;
		}

		public bool Front
		{
			get { return _front; }
			set
			{
				_front = value;
				OnPropertyChanged("Front");
			}
		}

		public bool Side
		{
			get { return _side; }
			set
			{
				_side = value;
				OnPropertyChanged("Side");
			}
		}

		public bool Back
		{
			get { return _back; }
			set
			{
				_back = value;
				OnPropertyChanged("Back");
			}
		}

		public bool IncludePrecastConcreateToConreate { get; set; }

		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(string name)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
		}

		[XmlIgnore]
		public bool IsMainGeomentryFrontReadOnly
		{
			get { return _isMainGeomentryFrontReadOnly; }
			set
			{
				_isMainGeomentryFrontReadOnly = value;
				OnPropertyChanged("IsMainGeomentryFrontReadOnly");
			}
		}

		public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
		{
			try
			{
				// Example: Side true, Back false sets read-only to true and forces Front true.
				// Side false, Back false only unlocks Front and keeps its current value.
				if (Side == false && Back == false)
				{
					// The equality checks matter if this handler listens to its own events. Each
					// assignment raises PropertyChanged again, but the re-entered call finds the
					// rule already met and changes nothing, so there is no loop.
					if (IsMainGeomentryFrontReadOnly == true)
					{
						IsMainGeomentryFrontReadOnly = false;
					}
				}
				else
				{
					if (IsMainGeomentryFrontReadOnly == false)
					{
						IsMainGeomentryFrontReadOnly = true;
					}

					if (Front == false)
					{
						Front = true;
					}
				}
			}
			catch
			{
			}
		}

		public VisibilityVM GetCopy()
		{
			// MemberwiseClone also copies the PropertyChanged delegate, so the copy notifies the
			// same subscribers as the original.
			return (VisibilityVM)this.MemberwiseClone();
		}
	}
}
