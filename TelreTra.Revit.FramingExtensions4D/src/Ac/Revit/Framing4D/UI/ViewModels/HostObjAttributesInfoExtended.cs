/*
 * Wraps a Revit host object type for display in configuration lists and adds a lazily built
 * preview image plus a curtain-wall flag. The Revit type, the image and the visibility value are
 * all XML-ignored. After deserialization, FrameHostType must be assigned again before a preview or
 * the curtain-wall check can work.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using TelreTra.ElementUtils.ElementTypeUtils;
using TelreTra.Revit.Extentions;
using TelreTra.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using TelreTra.Wpf.Extensions;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
	public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
	{
		private BitmapSource _previewImage = null;

		[XmlIgnore]
		public BitmapSource PreviewImage
		{
			get
			{
				// The preview is built once and cached. It stays null while no host type is set.
				// If the helper's result is not a BitmapSource, `as` yields null and the build is
				// tried again on the next read.
				if (_previewImage == null && this.FrameHostType != null)
				{
					_previewImage = ElementTypeUtils.GetPreviewImage(this.FrameHostType,
						new System.Drawing.Size(256, 256), new System.Drawing.Size(32, 32)) as BitmapSource;
				}

				return _previewImage;
			}
			set { _previewImage = value; }
		}

		public HostObjAttributesInfoExtended()
		{
		}

		[XmlIgnore]
		public HostObjAttributes FrameHostType { get; set; }

		[XmlIgnore]
		public Visibility IsCurtainWallSettingsVisible
		{
			get
			{
				// Only a WallType whose Kind is Curtain shows the curtain-wall settings. Floors,
				// roofs and basic or stacked walls collapse them.
				if (FrameHostType is WallType wallType && wallType.Kind == WallKind.Curtain)
				{
					return Visibility.Visible;
				}

				return Visibility.Collapsed;
			}
		}

		public bool CurtainWallCenterlineIsInCoreLayer { get; set; }

		public HostObjAttributesInfoExtended(HostObjAttributes frameHostType,
			bool curtainWallCenterlineIsInCoreLayer) : base(frameHostType)
		{
			CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
			this.FrameHostType = frameHostType;
		}
	}
}
