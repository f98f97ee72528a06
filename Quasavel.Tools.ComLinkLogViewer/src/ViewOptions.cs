/*
 * Holds the log viewer's display settings: which message kinds and protocols are shown, whether
 * coloring is on, per-address color rules and a time threshold. ViewOptions reads these from a
 * Settings/Filters and Settings/Colors layout in an XML file and writes them back there. The
 * nested ColorManager is one shared object that maps protocols and log indices to LineColor pairs,
 * with a Wheat fallback for anything unmapped. Each ViewOptions constructor points the static
 * mViewOptions at the instance being built. Persisting needs a settings file that already exists
 * with a Settings root.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Drawing;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Tools.ComLinkLogViewer
{
	internal class ViewOptions
	{
		#region AddressColor

		/// <summary>
		/// Binds a color to a source/destination address pair; Add and Remove treat the pair as the
		/// key and ignore the color.
		/// </summary>
		internal class AddressColor
		{
			#region Constructor

			internal AddressColor(
				HarpAddress src,
				HarpAddress dst,
				Color color)
			{
				mSrc = src;
				mDst = dst;
				mColor = color;
			}

			#endregion

			#region Attributes

			internal HarpAddress mSrc;
			internal HarpAddress mDst;
			internal Color mColor;

			#endregion
		}

		#endregion

		#region AddressColorType

		/// <summary>
		/// Persisted by member name through ToString and read back with Enum.Parse, so renaming a
		/// member makes saved files fail to restore.
		/// </summary>
		internal enum AddressColorType
		{
			BySrc,
			ByDst,
			ByBoth
		}

		#endregion

		#region ColorManager

		internal class ColorManager
		{
			#region Constructor

			/// <summary>
			/// Private so the static mColorManager is the only instance; all lookup tables are
			/// built here once.
			/// </summary>
			private ColorManager()
			{
				mProtocolMap = new Dictionary<TransportableProtocol, LineColor>();
				mProtocolMap.Add(TransportableProtocol.HarpProtocolLayerHealthStatus, new LineColor(Color.Black, Color.FromArgb(255, 255, 166)));
				mProtocolMap.Add(TransportableProtocol.HarpSerialProtocol0, new LineColor(Color.Black, Color.SpringGreen));
				mProtocolMap.Add(TransportableProtocol.SerialProtocol0, new LineColor(Color.Black, Color.FromArgb(170, 170, 170)));
				mProtocolMap.Add(TransportableProtocol.HarpConnectionProtocol2, new LineColor(Color.Black, Color.FromArgb(170, 255, 170)));
				mProtocolMap.Add(TransportableProtocol.HarpRegistrationProtocol2, new LineColor(Color.Black, Color.FromArgb(255, 170, 255)));
				mProtocolMap.Add(TransportableProtocol.HarpObjectInterfaceProtocol2, new LineColor(Color.Black, Color.Blue));
				mProtocolMap.Add(TransportableProtocol.TransportableProtocolNone, new LineColor(Color.Black, Color.White));

				// Only two HarpTransportableProtocol values have entries; every other value
				// resolves to the Wheat fallback.
				mProtocolMap2 = new Dictionary<HarpTransportableProtocol, LineColor>();
				mProtocolMap2.Add(HarpTransportableProtocol.ConnectionProtocol2, new LineColor(Color.Black, Color.FromArgb(170, 170, 170)));
				mProtocolMap2.Add(HarpTransportableProtocol.HarpProtocolLayerHealthStatus, new LineColor(Color.Black, Color.FromArgb(255, 255, 166)));

				mLogMap = new Dictionary<int, LineColor>();

				// Array position becomes the log index: 0 is AliceBlue, 1 AntiqueWhite, 7 Black.
				// Inserting or reordering entries shifts the color of every later index.
				Color[] colors = new Color[]{
					Color.AliceBlue,
					Color.AntiqueWhite,
					Color.Aqua,
					Color.Aquamarine,
					Color.Azure,
					Color.Beige,
					Color.Bisque,
					Color.Black,
					Color.BlanchedAlmond,
					Color.Blue,
					Color.BlueViolet,
					Color.Brown,
					Color.BurlyWood,
					Color.CadetBlue,
					Color.Chartreuse,
					Color.Chocolate,
					Color.Coral,
					Color.CornflowerBlue,
					Color.Cornsilk,
					Color.Crimson,
					Color.Cyan,
					Color.DarkBlue,
					Color.DarkCyan,
					Color.DarkGoldenrod,
					Color.DarkGray,
					Color.DarkGreen,
					Color.DarkKhaki,
					Color.DarkMagenta,
					Color.DarkOliveGreen,
					Color.DarkOrange,
					Color.DarkOrchid,
					Color.DarkRed,
					Color.DarkSalmon,
					Color.DarkSeaGreen,
					Color.DarkSlateBlue,
					Color.DarkSlateGray,
					Color.DarkTurquoise,
					Color.DarkViolet,
					Color.DeepPink,
					Color.DeepSkyBlue,
					Color.DimGray,
					Color.DodgerBlue,
					Color.Firebrick,
					Color.FloralWhite,
					Color.ForestGreen,
					Color.Fuchsia,
					Color.Gainsboro,
					Color.GhostWhite,
					Color.Gold,
					Color.Goldenrod,
					Color.Gray,
					Color.Green,
					Color.GreenYellow,
					Color.Honeydew,
					Color.HotPink,
					Color.IndianRed,
					Color.Indigo,
					Color.Ivory,
					Color.Khaki,
					Color.Lavender,
					Color.LavenderBlush,
					Color.LawnGreen,
					Color.LemonChiffon,
					Color.LightBlue,
					Color.LightCoral,
					Color.LightCyan,
					Color.LightGoldenrodYellow,
					Color.LightGray,
					Color.LightGreen,
					Color.LightPink,
					Color.LightSalmon,
					Color.LightSeaGreen,
					Color.LightSkyBlue,
					Color.LightSlateGray,
					Color.LightSteelBlue,
					Color.LightYellow,
					Color.Lime,
					Color.LimeGreen,
					Color.Linen,
					Color.Magenta,
					Color.Maroon,
					Color.MediumAquamarine,
					Color.MediumBlue,
					Color.MediumOrchid,
					Color.MediumPurple,
					Color.MediumSeaGreen,
					Color.MediumSlateBlue,
					Color.MediumSpringGreen,
					Color.MediumTurquoise,
					Color.MediumVioletRed,
					Color.MidnightBlue,
					Color.MintCream,
					Color.MistyRose,
					Color.Moccasin,
					Color.NavajoWhite,
					Color.Navy,
					Color.OldLace,
					Color.Olive,
					Color.OliveDrab,
					Color.Orange,
					Color.OrangeRed,
					Color.Orchid,
					Color.PaleGoldenrod,
					Color.PaleGreen,
					Color.PaleTurquoise,
					Color.PaleVioletRed,
					Color.PapayaWhip,
					Color.PeachPuff,
					Color.Peru,
					Color.Pink,
					Color.Plum,
					Color.PowderBlue,
					Color.Purple,
					Color.Red,
					Color.RosyBrown,
					Color.RoyalBlue,
					Color.SaddleBrown,
					Color.Salmon,
					Color.SandyBrown,
					Color.SeaGreen,
					Color.SeaShell,
					Color.Sienna,
					Color.Silver,
					Color.SkyBlue,
					Color.SlateBlue,
					Color.SlateGray,
					Color.Snow,
					Color.SpringGreen,
					Color.SteelBlue,
					Color.Tan,
					Color.Teal,
					Color.Thistle,
					Color.Tomato,
					Color.Transparent,
					Color.Turquoise,
					Color.Violet,
					Color.White,
					Color.WhiteSmoke,
					Color.Yellow,
					Color.YellowGreen
				};

				int index = 0;
				foreach (Color color in colors)
				{
					// Each background gets a black or white foreground from ContrastColor so its
					// text stays readable.
					mLogMap.Add(index++, new LineColor(ContrastColor(color), color));
				}

				// Wheat is not in the array, so the fallback background differs from every
				// background a valid log index maps to.
				mNoUniqueColorRemaining = new LineColor(ContrastColor(Color.Wheat), Color.Wheat);

			}

			/// <summary>
			/// Chooses black text for light backgrounds and white text for dark ones. White
			/// (255,255,255) gives y = 0, so black; Navy (0,0,128) gives y ≈ 1 − 14.6/255 ≈ 0.94,
			/// so white.
			/// </summary>
			private static Color ContrastColor(Color color)
			{
				int c = 0;
				// Weighted brightness from 0 to 255, scaled to 0..1 and inverted, so y measures
				// darkness; y below 0.5 means a light color.
				double y = 1.0 - (0.299 * color.R + 0.587 * color.G + 0.114 * color.B) / 255;
				if (y < 0.5)
				{
					c = 0; //black
				}
				else
				{
					c = 255; // white
				}
				return Color.FromArgb(c, c, c);
			}

			#endregion

			#region *TheInstance

			/// <summary>
			/// Created by the static initializer before first use; GetColorManager returns this
			/// same object on every call.
			/// </summary>
			private static ColorManager mColorManager = new ColorManager();
			internal static ColorManager GetColorManager()
			{
				return mColorManager;
			}

			#endregion

			#region Color Maps

			private Dictionary<TransportableProtocol, LineColor> mProtocolMap;
			private Dictionary<HarpTransportableProtocol, LineColor> mProtocolMap2;
			private Dictionary<int, LineColor> mLogMap;
			private LineColor mNoUniqueColorRemaining;

			/// <summary>
			/// Unknown protocols get the Wheat fallback. The returned LineColor is the map's own
			/// object, so changing its fields changes the color of every later lookup for that key.
			/// </summary>
			internal LineColor FromProtocolToColor(TransportableProtocol protocol)
			{
				LineColor color;
				TransportableProtocol key = protocol;
				if (!mProtocolMap.TryGetValue(key, out color))
				{
					color = mNoUniqueColorRemaining;
				}

				return color;
			}

			/// <summary>
			/// Same lookup for the Harp protocol enum, whose map holds only ConnectionProtocol2 and
			/// HarpProtocolLayerHealthStatus.
			/// </summary>
			internal LineColor FromProtocolToColor(HarpTransportableProtocol protocol)
			{
				LineColor color;
				HarpTransportableProtocol key = protocol;
				if (!mProtocolMap2.TryGetValue(key, out color))
				{
					color = mNoUniqueColorRemaining;
				}

				return color;
			}

			/// <summary>
			/// Looks a log index up in the table built from the color array: 0 gives AliceBlue with
			/// black text. A negative index, or one past the end of the array, gives Wheat.
			/// </summary>
			internal LineColor FromLogToColor(int log)
			{
				LineColor color;
				if (!mLogMap.TryGetValue(log, out color))
				{
					color = mNoUniqueColorRemaining;
				}

				return color;
			}

			/// <summary>
			/// Builds a new LineColor on each access, unlike the shared map entries, so callers can
			/// change it freely.
			/// </summary>
			internal LineColor SerialProtocol0Color
			{
				get
				{
					return new LineColor(Color.Black, Color.Goldenrod);
				}
			}

			internal LineColor Rs232Color
			{
				get
				{
					return new LineColor(Color.Black, Color.Orange);
				}
			}

			#endregion
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Sets defaults only: every filter flag true, coloring on, BySrc, all three id flags true
		/// and threshold 100. The file at settingsPath is not read until RestoreViewOptions is
		/// called.
		/// </summary>
		internal ViewOptions(string settingsPath)
		{
			// The static reference always tracks the most recently constructed instance, copies
			// included.
			mViewOptions = this;
			mSettingsFileName = settingsPath;

			mMessages = true;
			mInformation = true;
			mWarning = true;
			mError = true;
			mInstrumentError = true;

			mConnect = true;
			mDisconnect = true;

			mRs232PppNetwork = true;
			mSerialProtocol0 = true;

			mConnectionProtocol2 = true;
			mHarpRegistration2 = true;
			mHoi2 = true;

			mEnableColors = true;
			mProtocolColoring = true;

			mAddressColorList = new List<AddressColor>();
			mAddressColorType = AddressColorType.BySrc;
			mFilterOnModuleId = true;
			mFilterOnNodeId = true;
			mFilterOnObjectId = true;

			mTimeRemainingThreshold = 100;

		}

		/// <summary>
		/// Copies every setting from viewOptions, including its file path, so the copy persists to
		/// the same file.
		/// </summary>
		internal ViewOptions(ViewOptions viewOptions)
		{
			mViewOptions = this;
			mSettingsFileName = viewOptions.mSettingsFileName;

			mMessages = viewOptions.mMessages;
			mInformation = viewOptions.mInformation;
			mWarning = viewOptions.mWarning;
			mError = viewOptions.mError;
			mInstrumentError = viewOptions.mInstrumentError;

			mConnect = viewOptions.mConnect;
			mDisconnect = viewOptions.mDisconnect;

			mRs232PppNetwork = viewOptions.mRs232PppNetwork;
			mSerialProtocol0 = viewOptions.mSerialProtocol0;

			mConnectionProtocol2 = viewOptions.mConnectionProtocol2;
			mHarpRegistration2 = viewOptions.mHarpRegistration2;
			mHoi2 = viewOptions.mHoi2;

			mEnableColors = viewOptions.mEnableColors;
			mProtocolColoring = viewOptions.mProtocolColoring;
			mAddressColorType = viewOptions.mAddressColorType;

			// New AddressColor objects and a new list, so adding, removing or reassigning entries
			// on the copy leaves the original's list as it was.
			mAddressColorList = new List<AddressColor>();
			foreach (AddressColor addressColor in viewOptions.mAddressColorList)
			{
				mAddressColorList.Add(new AddressColor(addressColor.mSrc, 
					addressColor.mDst, 
					addressColor.mColor));
			}

			mFilterOnModuleId = viewOptions.mFilterOnModuleId;
			mFilterOnNodeId = viewOptions.mFilterOnNodeId;
			mFilterOnObjectId = viewOptions.mFilterOnObjectId;

			mTimeRemainingThreshold = viewOptions.mTimeRemainingThreshold;

		}
		#endregion

		#region Persist View Options

		private const string mSettings = "Settings";
		private const string mFilters = "Filters";

		/// <summary>
		/// Replaces only the Filters and Colors children of the Settings root and keeps any other
		/// content of the file. The file must exist and parse, since the Load call is not guarded.
		/// </summary>
		internal void PersistViewOptions()
		{
			XmlDocument document = new XmlDocument();
			document.Load(mSettingsFileName);
			XmlNode settingsNode = document.SelectSingleNode(mSettings);

			try
			{
				// If there is no Filters child, the removal throws and the exception is swallowed,
				// so a first save still succeeds.
				settingsNode.RemoveChild(settingsNode.SelectSingleNode(mFilters));
			}
			catch (Exception)
			{
				// exception here more than likely is because the node does not exist
			}

			XmlNode filtersNode = document.CreateElement(mFilters);
			settingsNode.AppendChild(filtersNode);

			// bool.ToString writes "True" or "False", which ReadNode and the attribute comparisons
			// in RestoreViewOptions read back.
			CreateNode(filtersNode, "Messages", mMessages);
			CreateNode(filtersNode, "Information", mInformation);
			CreateNode(filtersNode, "Warning", mWarning);
			CreateNode(filtersNode, "Error", mError);
			CreateNode(filtersNode, "InstrumentError", mInstrumentError);

			CreateNode(filtersNode, "Connect", mConnect);
			CreateNode(filtersNode, "Disconnect", mDisconnect);
			CreateNode(filtersNode, "Rs232PppNetwork", mRs232PppNetwork);
			CreateNode(filtersNode, "SerialProtocol0", mSerialProtocol0);
			CreateNode(filtersNode, "ConnectionProtocol2", mConnectionProtocol2);
			CreateNode(filtersNode, "HarpRegistration2", mHarpRegistration2);
			CreateNode(filtersNode, "Hoi2", mHoi2);

			// color
			try
			{
				// Same removal step for the Colors element, with the same handling when it is
				// absent.
				settingsNode.RemoveChild(settingsNode.SelectSingleNode("Colors"));
			}
			catch (Exception)
			{
				// exception here more than likely is because the node does not exist
			}
			XmlNode colorsNode = document.CreateElement("Colors");
			settingsNode.AppendChild(colorsNode);

			XmlNode thresholdElement = colorsNode.OwnerDocument.CreateElement("TimeRemainingThreshold");
			thresholdElement.InnerText = mTimeRemainingThreshold.ToString();
			colorsNode.AppendChild(thresholdElement);

			// Enabled and ProtocolColoring are stored as attributes of Colors rather than as child
			// elements.
			XmlAttribute colorAttribute = document.CreateAttribute("Enabled");
			colorAttribute.InnerText = mEnableColors.ToString();
			colorsNode.Attributes.Append(colorAttribute);

			colorAttribute = document.CreateAttribute("ProtocolColoring");
			colorAttribute.InnerText = mProtocolColoring.ToString();
			colorsNode.Attributes.Append(colorAttribute);

			XmlNode addressSingleColor = document.CreateElement("AddressColorType");
			colorsNode.AppendChild(addressSingleColor);

			colorAttribute = document.CreateAttribute("type");
			// Stored as the member name, for example "ByBoth".
			colorAttribute.InnerText = mAddressColorType.ToString();
			addressSingleColor.Attributes.Append(colorAttribute);

			colorAttribute = document.CreateAttribute("module");
			colorAttribute.InnerText = mFilterOnModuleId.ToString();
			addressSingleColor.Attributes.Append(colorAttribute);

			colorAttribute = document.CreateAttribute("node");
			colorAttribute.InnerText = mFilterOnNodeId.ToString();
			addressSingleColor.Attributes.Append(colorAttribute);

			colorAttribute = document.CreateAttribute("object");
			colorAttribute.InnerText = mFilterOnObjectId.ToString();
			addressSingleColor.Attributes.Append(colorAttribute);

			// Each rule becomes one Color element holding the color as a signed ARGB integer, so
			// Color.Red is saved as -65536 (0xFFFF0000).
			foreach (AddressColor addressColor in mAddressColorList)
			{
				XmlNode color = document.CreateElement("Color");

				colorAttribute = document.CreateAttribute("color");
				colorAttribute.InnerText = addressColor.mColor.ToArgb().ToString();
				color.Attributes.Append(colorAttribute);

				colorAttribute = document.CreateAttribute("src");
				colorAttribute.InnerText = addressColor.mSrc.ToString();
				color.Attributes.Append(colorAttribute);

				colorAttribute = document.CreateAttribute("dst");
				colorAttribute.InnerText = addressColor.mDst.ToString();
				color.Attributes.Append(colorAttribute);

				colorsNode.AppendChild(color);
			}


			// Writes the whole document back over the file it was loaded from.
			document.Save(mSettingsFileName);
		}

		internal void RestoreViewOptions()
		{
			XmlDocument document = new XmlDocument();
			// Any exception in this block jumps to the catch, which resets only the filter flags
			// to true. Colors, threshold, address type and any rules already added keep the values
			// assigned before the failure.
			try
			{
				document.Load(mSettingsFileName);
				XmlNode settingsNode = document.SelectSingleNode(mSettings);

				XmlNode filtersNode = settingsNode.SelectSingleNode(mFilters);

				// A missing or unparsable filter element falls back to true through ReadNode,
				// without raising an exception.
				mMessages = ReadNode(filtersNode, "Messages", true);
				mInformation = ReadNode(filtersNode, "Information", true);
				mWarning = ReadNode(filtersNode, "Warning", true);
				mError = ReadNode(filtersNode, "Error", true);
				mInstrumentError = ReadNode(filtersNode, "InstrumentError", true);

				mConnect = ReadNode(filtersNode, "Connect", true);
				mDisconnect = ReadNode(filtersNode, "Disconnect", true);

				mRs232PppNetwork = ReadNode(filtersNode, "Rs232PppNetwork", true);
				mSerialProtocol0 = ReadNode(filtersNode, "SerialProtocol0", true);
				mConnectionProtocol2 = ReadNode(filtersNode, "ConnectionProtocol2", true);
				mHarpRegistration2 = ReadNode(filtersNode, "HarpRegistration2", true);
				mHoi2 = ReadNode(filtersNode, "Hoi2", true);

				// color
				XmlNode colorsNode = settingsNode.SelectSingleNode("Colors");
				// Exact comparison with "True"; a missing attribute throws a
				// NullReferenceException and sends control to the catch.
				mEnableColors = colorsNode.Attributes["Enabled"].Value == "True";
				mProtocolColoring = colorsNode.Attributes["ProtocolColoring"].Value == "True";

				XmlNode thresholdElement = colorsNode.SelectSingleNode("TimeRemainingThreshold");
				// Optional element: when absent, the current threshold, 100 from the constructor,
				// is kept.
				if (thresholdElement != null)
					mTimeRemainingThreshold = Convert.ToInt32(thresholdElement.InnerText);

				XmlNode addressSingleColor = colorsNode.SelectSingleNode("AddressColorType");
				// Enum.Parse throws on an unknown name, which also ends up in the catch.
				mAddressColorType = (AddressColorType)Enum.Parse(typeof(AddressColorType), addressSingleColor.Attributes["type"].Value);
				mFilterOnModuleId = addressSingleColor.Attributes["module"].Value == "True";
				mFilterOnNodeId = addressSingleColor.Attributes["node"].Value == "True";
				mFilterOnObjectId = addressSingleColor.Attributes["object"].Value == "True";

				// Entries are appended to the existing list without the duplicate check Add
				// performs, so rules already in the list stay.
				foreach (XmlNode addressColor in colorsNode.SelectNodes("Color"))
				{
					HarpAddress src = new HarpAddress();
					src.TryParse(addressColor.Attributes["src"].Value);

					HarpAddress dst = new HarpAddress();
					dst.TryParse(addressColor.Attributes["dst"].Value);

					// Turns the saved signed integer back into a color, for example -65536 back to
					// opaque red.
					mAddressColorList.Add(new AddressColor(src, dst, Color.FromArgb(Convert.ToInt32(addressColor.Attributes["color"].Value))));
				}

			}
			catch (Exception)
			{
				// exception here more than likely is because the node does not exist
				mMessages = true;
				mInformation = true;
				mWarning = true;
				mError = true;
				mInstrumentError = true;

				mConnect = true;
				mDisconnect = true;

				mRs232PppNetwork = true;
				mSerialProtocol0 = true;

				mConnectionProtocol2 = true;
				mHarpRegistration2 = true;
				mHoi2 = true;
			}

		}

		#region Node Helpers

		/// <summary>
		/// Appends an element such as &lt;Warning&gt;True&lt;/Warning&gt; under filtersNode.
		/// </summary>
		private void CreateNode(XmlNode filtersNode, string tagName, bool value)
		{
			XmlNode node = filtersNode.OwnerDocument.CreateElement(tagName);
			node.InnerText = value.ToString();
			filtersNode.AppendChild(node);
		}

		/// <summary>
		/// A missing element makes SelectSingleNode return null, and the resulting
		/// NullReferenceException yields defaultValue. Convert.ToBoolean ignores case, so "true"
		/// and "True" both parse; any other text throws a FormatException and also yields the
		/// default.
		/// </summary>
		private bool ReadNode(XmlNode filtersNode, string tagName, bool defaultValue)
		{
			try
			{
				return Convert.ToBoolean(filtersNode.SelectSingleNode(tagName).InnerText);
			}
			catch (Exception)
			{
				return defaultValue;
			}
		}

		#endregion
		#endregion

		/// <summary>
		/// A rule whose src and dst both match an existing one, compared with HarpAddress's ==
		/// operator, is ignored, so the first color set for a pair wins.
		/// </summary>
		internal void Add(AddressColor addressColor)
		{
			foreach (AddressColor ac in mAddressColorList)
			{
				if ((ac.mSrc == addressColor.mSrc) && (ac.mDst == addressColor.mDst))
					return;
			}
			mAddressColorList.Add(addressColor);
		}

		/// <summary>
		/// Removes only the first matching entry. Returning right after the removal matters,
		/// because continuing the foreach over a modified List throws an InvalidOperationException.
		/// </summary>
		internal void Remove(AddressColor addressColor)
		{
			foreach (AddressColor ac in mAddressColorList)
			{
				if ((ac.mSrc == addressColor.mSrc) && (ac.mDst == addressColor.mDst))
				{
					mAddressColorList.Remove(ac);
					return;
				}
			}
		}

		#region Attributes

		/// <summary>
		/// Set by both constructors to the instance being built.
		/// </summary>
		internal static ViewOptions mViewOptions;


		/// <summary>
		/// The same path is used to load in RestoreViewOptions and to save in PersistViewOptions.
		/// </summary>
		private string mSettingsFileName;

		internal bool mMessages;
		internal bool mInformation;
		internal bool mWarning;
		internal bool mError;
		internal bool mInstrumentError;

		internal bool mConnect;
		internal bool mDisconnect;

		internal bool mRs232PppNetwork;
		internal bool mSerialProtocol0;

		internal bool mConnectionProtocol2;
		internal bool mHarpRegistration2;
		internal bool mHoi2;

		/// <summary>
		/// Saved as the Enabled attribute of the Colors element.
		/// </summary>
		internal bool EnableColors
		{
			get { return mEnableColors; }
			set { mEnableColors = value; }
		}
		private bool mEnableColors;
		internal bool mProtocolColoring;
		internal List<AddressColor> mAddressColorList;
		internal AddressColorType mAddressColorType;
		internal bool mFilterOnModuleId;
		internal bool mFilterOnNodeId;
		internal bool mFilterOnObjectId;

		/// <summary>
		/// Saved as the TimeRemainingThreshold child of Colors and parsed with Convert.ToInt32 on
		/// restore.
		/// </summary>
		internal int mTimeRemainingThreshold;

		#endregion
	}
}
