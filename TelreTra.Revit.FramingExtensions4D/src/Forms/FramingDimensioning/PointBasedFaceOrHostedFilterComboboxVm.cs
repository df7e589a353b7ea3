/*
 * View model for a combo box that chooses whether framing dimensioning targets all elements, only
 * face-based ones or only hosted ones. The selection is read from and written straight into the
 * FilterElementsConfiguration passed in, so this combo box edits that model in place. Callers
 * control visibility through SetVisibility. A novice-level global setting hides the combo box
 * whatever was set.
 */
using System.Collections.ObjectModel;
using TelreTra.Common.Model;
using TelreTra.CommonControls.UI;
using TelreTra.CommonControls.UI.DisplayModel;
using TelreTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using Ac.Mui;
using TelreTra.Revit.FramingExtensions4D.Annotations;
using System.Runtime.CompilerServices;
using System.Windows;
using TelreTra.Common;
namespace TelreTra.Revit.FramingExtensions4D.Forms.FramingDimensioning
{
	public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<PointFaceOrHostBasedFilter>
	{
		private readonly FilterElementsConfiguration _model;

		public Visibility IsVisible
		{
			get
			{
				// The global proficiency is checked on every read. A later change to it shows in
				// the UI only when IsVisible is read again, for example after a change
				// notification for this property.
				if (GLOBAL_SETTINGS.UserProficiencySmartDimensions == UserProficiencyLevel.UserProficiencyNovice)
				{
					return Visibility.Collapsed;
				}

				return _isVisible;
			}
			private set
			{
				SetProperty(ref _isVisible, value);
			}
		}

		private Visibility _isVisible = Visibility.Collapsed;

		public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
		{
			_model = model;
			// Init runs after the model is stored. It fills only the item list and does not touch
			// the model.
			Init();
		}

		/// <summary>
		/// Leaves _model unset, and CurrentItem reads and writes through _model. Use the model
		/// constructor wherever CurrentItem is bound.
		/// </summary>
		public PointBasedFaceOrHostedFilterComboboxVm()
		{
			Init();
		}
		private void Init()
		{
			// Each item pairs the enum name as key, a localized caption as its text, and the enum
			// value itself. The order here is the order shown in the list.
			AvailableItems = new ObservableCollection<DisplayModel<PointFaceOrHostBasedFilter>>()
			{
				new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.All.ToString(), Localization.GetString("globalCaptionAll"), PointFaceOrHostBasedFilter.All),
				new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.OnlyFaceBased.ToString(),  Localization.GetString("globalCaptionOnlyFaceBased"), PointFaceOrHostBasedFilter.OnlyFaceBased),
				new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.OnlyHostBased.ToString(), Localization.GetString("globalCaptionOnlyHosted"), PointFaceOrHostBasedFilter.OnlyHostBased)
			};
		}

		public override PointFaceOrHostBasedFilter CurrentItem
		{
			get
			{
				return _model.FaceOrHostBasedFilter;
			}
			set
			{
				_model.FaceOrHostBasedFilter = value;
				// Raises the change notification on every assignment, even when the value is the
				// same.
				OnPropertyChanged();
			}
		}

		public void SetVisibility(Visibility visibility)
		{
			IsVisible = visibility;
		}
	}
}
