/*
 * One row of dimensioning settings for a view position (front, back or side). It holds whether
 * dimensions are created there and whether dimensions are joined between positions. Name gives the
 * row's localized label and is recomputed from Position, so it is not serialized. Only
 * CreateDimensions raises change notifications.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using TelreTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using TelreTra.Revit.FramingExtensions4D.Annotations;
using Ac.Mui;

namespace TelreTra.Revit.FramingExtensions4D.Forms.SmartAssemblies.UI
{
	public class DimensionSideAndJoinBetweenItem : INotifyPropertyChanged
	{
		/// <summary>
		/// Public field, so XmlSerializer still writes it. This is what lets Name be rebuilt after
		/// loading.
		/// </summary>
		public DimensionElementsInViewPosition Position;
		private bool _createDimensions;

		public bool CreateDimensions
		{
			get
			{
				return _createDimensions;
			}
			set
			{
				_createDimensions = value;
				OnPropertyChanged("CreateDimensions");
			}
		}

		/// <summary>
		/// Auto-property with no change notification. A bound control will not refresh if code
		/// changes it.
		/// </summary>
		public bool JoinDimensionsBetweenPositions { get; set; }

		[XmlIgnore]
		public string Name
		{
			get
			{
				switch (Position)
				{
					case DimensionElementsInViewPosition.Front:
						return Localization.GetString("labelFrontElementsInView");
					case DimensionElementsInViewPosition.Back:
						return Localization.GetString("labelBackElementsInView");
					case DimensionElementsInViewPosition.Side:
						return Localization.GetString("labelSideElementsInView");
					default:
						// Any position without its own label falls back to the enum member name.
						return Position.ToString();
				}
			}
		}

		public DimensionSideAndJoinBetweenItem()
		{
		}

		public event PropertyChangedEventHandler PropertyChanged;

		[NotifyPropertyChangedInvocator]
		protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
