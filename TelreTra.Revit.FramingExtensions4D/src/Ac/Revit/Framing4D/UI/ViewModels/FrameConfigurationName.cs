/*
 * Describes one selectable frame configuration entry: a name, an id string, a configuration type
 * and a structural material, with a subclass that adds a thickness value. DisplayName is excluded
 * from XML and falls back to Name, so only Name, Guid, Ct and StrMaterialType round-trip. GetNone
 * builds the placeholder entry: its name is the description text of the NONE type and its id is
 * "-1".
 */
using System.Xml.Serialization;
using Autodesk.Revit.DB.Structure;
using TelreTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using TelreTra.Revit.FramingExtensions4D.Classes.Utils;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
	public class FrameConfigurationBase
	{
		private string _name;
		private string _displayName;
		private string _guid;
		private Config.ConfigurationType _ct;

		public Config.ConfigurationType Ct
		{
			get
			{
				return _ct;
			}
			set
			{
				_ct = value;
			}
		}

		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		[XmlIgnore]
		public string DisplayName
		{
			get
			{
				// A null, empty or all-whitespace display name shows Name instead. For example, an
				// entry built with displayName "   " and name "Stud Wall" displays "Stud Wall".
				if (string.IsNullOrWhiteSpace(_displayName))
				{
					return Name;
				}

				return _displayName;
			}
			set
			{
				_displayName = value;
			}
		}

		public string Guid
		{
			get
			{
				return _guid;
			}
			set
			{
				_guid = value;
			}
		}

		/// <summary>
		/// Public field, so XmlSerializer writes it. The parameterless constructor keeps the Wood
		/// default until deserialization or a caller replaces it.
		/// </summary>
		public StructuralMaterialType StrMaterialType = StructuralMaterialType.Wood;

		public FrameConfigurationBase()
		{
		}

		public FrameConfigurationBase(string name, string guid,
			Config.ConfigurationType configurationType, int structuralMaterialType, string displayName = null)
		{
			_name = name;
			_guid = guid;
			Ct = configurationType;
			try
			{
				StrMaterialType = (StructuralMaterialType)structuralMaterialType;
			}
			catch
			{
			}

			this._displayName = displayName;
		}

		/// <summary>
		/// Returns String that is used as None row in configs in interfaces. Can be null (all configuration are None)
		/// </summary>
		/// <returns></returns>
		public static FrameConfigurationBase GetNone()
		{
			return new FrameConfigurationBase(GetNoneString(), "-1",
				Config.ConfigurationType.NONE, 0, null);
		}

		public static string GetNoneString()
		{
			return EnumHellper.GetDescription(Config.ConfigurationType.NONE);
		}
	}

	public class FrameConfigurationBaseSmartWalls : FrameConfigurationBase
	{
		/// <summary>
		/// Not serialized, so a deserialized instance keeps -1 until code sets it. Only the full
		/// constructor gives it a real thickness.
		/// </summary>
		[XmlIgnore]
		public double ThicknessApi = -1;

		public FrameConfigurationBaseSmartWalls()
		{
		}

		public FrameConfigurationBaseSmartWalls(string name, string guid,
			Config.ConfigurationType configurationType, int structuralMaterialType, double thicknessApi)
			: base(name, guid, configurationType, structuralMaterialType, displayName: null)
		{
			this.ThicknessApi = thicknessApi;
			
		}
	}
}
