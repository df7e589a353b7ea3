/*
 * Loads XAML resource dictionaries from the add-in assembly and merges them into a
 * TreeConfigMainWindow. This lets data templates for the configuration tabs resolve when the
 * window shows their view models. The tabs covered are combo boxes, headers, smart assemblies,
 * part configuration, custom joins, hip/valley roofs, framing dimensioning, marking and numbering
 * setup. SetTemplateDictionaries merges ten dictionaries, and
 * SetTrussNumberingTemplateDictionaries merges only the truss member mark templates. Call these
 * before the window shows content that needs the templates. Each call appends new dictionary
 * instances rather than checking what is already merged.
 */
using System;
using System.Windows;
using TelreTra.CommonControls.UI.TreeConfiguration;

namespace TelreTra.Revit.FramingExtensions4D.Forms.TreeConfiguration
{
	public static class TreeConfigWindowHelper
	{
		public static void SetTemplateDictionaries(TreeConfigMainWindow window)
		{
			// Setting Source loads and parses the XAML right away. A missing or malformed resource
			// throws at that point, before any dictionary reaches the window.
			ResourceDictionary dictionaryComboboxTemplates = new ResourceDictionary();
			// VM templates
			dictionaryComboboxTemplates.Source = new Uri("pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\ComboBox.xaml", UriKind.RelativeOrAbsolute);
			ResourceDictionary dictionaryHeaderTemplates = new ResourceDictionary();
			// VM templates
			dictionaryHeaderTemplates.Source = new Uri("pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\HeaderTemplates.xaml", UriKind.RelativeOrAbsolute);
			ResourceDictionary dictionaryTownsTemplates = new ResourceDictionary();
			// VM templates
			dictionaryTownsTemplates.Source = new Uri("pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\Templates.xaml", UriKind.RelativeOrAbsolute);
			// The dictionaries from here on hold per-area tab templates. They are looked up by key
			// or data type across all merged dictionaries, so their keys must not clash
			// unintentionally.
			ResourceDictionary dictionaryConfigTemplates = new ResourceDictionary();
			dictionaryConfigTemplates.Source = new Uri("pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\ConfigTemplates.xaml", UriKind.RelativeOrAbsolute);
			ResourceDictionary dictionaryPartConfigTemplates = new ResourceDictionary();
			dictionaryPartConfigTemplates.Source = new Uri("pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\View\\TabTemplates.xaml", UriKind.RelativeOrAbsolute);
			ResourceDictionary dictionaryCustomJoinTemplates = new ResourceDictionary();
			dictionaryCustomJoinTemplates.Source = new Uri("pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Classes\\Joins\\CustomFramingJoins\\ViewModel\\CustomJoinVmTabTemplates.xaml", UriKind.RelativeOrAbsolute);
			ResourceDictionary dictionaryHipValleyTemplates = new ResourceDictionary();
			dictionaryHipValleyTemplates.Source = new Uri("pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Classes\\Roof\\HipValley\\HipValleyConfigVmTabTemplates.xaml", UriKind.RelativeOrAbsolute);

			ResourceDictionary dictionaryFramingDimmensioningTemplates = new ResourceDictionary();
			dictionaryFramingDimmensioningTemplates.Source = new Uri("pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\FramingDimensioning\\UI\\Resources\\TemplateResources\\TabTemplates.xaml", UriKind.RelativeOrAbsolute);
			ResourceDictionary dictionaryMarkingConfigTemplates = new ResourceDictionary();
			dictionaryMarkingConfigTemplates.Source = new Uri("pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Classes\\CNC\\MarkingConfig\\Templates.xaml", UriKind.RelativeOrAbsolute);
			ResourceDictionary dictionaryNumberingSetupTemplates = new ResourceDictionary();
			dictionaryNumberingSetupTemplates.Source = new Uri("pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Classes\\Mark\\NumberingSetup\\View\\NumberingSetupTabTemplates.xaml", UriKind.RelativeOrAbsolute);

			//Truss Plugin Templates
			ResourceDictionary dictionaryTrussNumberingSetupTemplates = new ResourceDictionary();
			dictionaryTrussNumberingSetupTemplates.Source = new Uri("pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute);


			// WPF searches merged dictionaries from the last added back to the first. A resource
			// key defined in more than one of these resolves to the later one, so the add order
			// sets priority.
			window.Resources.MergedDictionaries.Add(dictionaryComboboxTemplates);
			window.Resources.MergedDictionaries.Add(dictionaryHeaderTemplates);
			window.Resources.MergedDictionaries.Add(dictionaryTownsTemplates);
			window.Resources.MergedDictionaries.Add(dictionaryConfigTemplates);
			window.Resources.MergedDictionaries.Add(dictionaryPartConfigTemplates);
			window.Resources.MergedDictionaries.Add(dictionaryCustomJoinTemplates);
			window.Resources.MergedDictionaries.Add(dictionaryHipValleyTemplates);
			window.Resources.MergedDictionaries.Add(dictionaryFramingDimmensioningTemplates);
			window.Resources.MergedDictionaries.Add(dictionaryMarkingConfigTemplates);
			window.Resources.MergedDictionaries.Add(dictionaryNumberingSetupTemplates);
		}

		public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
		{
			// Builds the truss member mark templates alone. Added last, they take priority over
			// any same-keyed resource already merged into the window.
			ResourceDictionary dictionaryTrussNumberingSetupTemplates = new ResourceDictionary();
			dictionaryTrussNumberingSetupTemplates.Source = new Uri("pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute);
			window.Resources.MergedDictionaries.Add(dictionaryTrussNumberingSetupTemplates);
		}
	}
}
