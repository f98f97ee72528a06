using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// Decodes the parameters into text that is displayable in a Monitor
	/// window decode area.
	/// </summary>
	[ComVisible(false)]
	internal class DataFragmentDecoder
	{
		//////////////////////////////////////////////////////////////////////
		#region View Decoding

		/// <summary>
		/// Decodes the data fragments into BaseDecodeItems
		/// </summary>
		/// <param name="fragments">the fragments to decode</param>
		/// <param name="startIndex">zero based index into fragments parameter to start decoding</param>
		/// <param name="parameterList">the parameter XML nodes</param>
		/// <returns>returns a 'List' of "BaseDecodeItem" to display in a Monitor window</returns>
		/// <exception cref="ArgumentNullException"><paramref name="fragments"/> is a null reference.</exception>
		internal static List<BaseDecodeItem> DecodeFragments(ReadOnlyCollection<DataFragment> fragments, int startIndex, XmlNodeList parameterList, MethodDetails methodDetails)
		{
			List<BaseDecodeItem> decodeItems = new List<BaseDecodeItem>();

			// Add a special first items to the parameter list that goes to
			// the Monitor window bottom pane showing the parameter count
			decodeItems.Add(new BaseDecodeItem(new byte[] { (byte)fragments.Count }, string.Empty));

			if (fragments.Count > 0)
			{
				// A startIndex at or past Count adds no parameter lines. The fragment index also
				// selects the XML parameter node, so fragments and nodes must be in the same
				// order.
				for (int fragmentIndex = startIndex; fragmentIndex < fragments.Count; fragmentIndex++)
				{
					string paramName = string.Empty;
					try
					{
						// A missing node or attribute leaves the name empty instead of stopping
						// the decode. An empty name then drops the "Parameter Name" column in
						// DecodeFragment.
						paramName = parameterList[fragmentIndex].Attributes["Name"].Value;
					}
					catch (Exception) { }

					string paramType = string.Empty;
					try
					{
						paramType = parameterList[fragmentIndex].Attributes["Type"].Value;
					}
					catch (Exception) { }

					// decode the fragment
					decodeItems.AddRange(DecodeFragment(fragments[fragmentIndex], paramName, paramType, methodDetails));
				}
			}

			return decodeItems;
		}

		/// <summary>
		/// Helper method to allow recursion and encapsulate the decoding logic for a single fragment.
		/// </summary>
		/// <returns>a 'List' of "BaseDecodeItem" representing the fragment just decoded</returns>
		private static List<BaseDecodeItem> DecodeFragment(DataFragment fragment, string parameterName, string typeName, MethodDetails methodDetails)
		{
			List<BaseDecodeItem> results = new List<BaseDecodeItem>();
			StringBuilder sb = new StringBuilder();

			// Store the parameter name and type, if available
			if (parameterName.Length > 0)
			{
				try
				{
					sb.Append("Parameter Name:       ");
					sb.Append(parameterName.PadRight(30));
				}
				catch (Exception)
				{
					string noDecode = "¡No decode information!";
					sb.Append(noDecode.PadRight(52));
				}

				sb.Append(" ");
			}

			int itemLength = 0;

			// pad information format and length info to the results
			string tempString;
			// Each column is padded to a fixed width so rows line up in the Monitor pane.
			// itemLength adds up the same widths so element lines below can be indented to match.
			tempString = string.Format("Type: 0x{0:X2} ({1}), ", (byte)fragment.Format, fragment.Format);
			sb.Append(tempString.PadRight(26));
			itemLength += 26;

			tempString = "Padded: ";
			if (fragment.IsPadded)
				tempString += "0x01 (True), ";
			else
				tempString += "0x00 (False),";
			sb.Append(tempString.PadRight(22));
			itemLength += 22;

			sb.Append(string.Format("Size: 0x{0:X4} ({0}),", fragment.Length).PadRight(22));
			itemLength += 22;

			// Special processing for array of structures. The DataFragment contains
			// a reference to a structure parm template. We need to make and decode
			// each structure sepearately.
			if (fragment.IsArray)
			{
				if (fragment.Format == Parameter.ParameterTypes.StructureArray)
				{
					byte[] bytes = fragment.GetBytes(true);
					// Structure headers are read from the bytes taken with GetBytes(true), so the
					// first one starts just after the array's own header.
					int offset = DataFragment.HeaderSize;
					StructureWrapper[] structures = (StructureWrapper[])fragment.FragmentData;
					foreach (StructureWrapper structure in structures)
					{
						DataFragment structFragment = new DataFragment(structure, true);
						List<BaseDecodeItem> tempResults = DecodeStructure(structure, typeName, methodDetails);
						string summary = string.Format("Type: 0x{0:X2} ({1}),   Padded: 0x0{2}), Size: 0x{3:X4} ({3})",
							(byte)structFragment.Format, structFragment.Format,
							structFragment.IsPadded ? "1 (True" : "0 (False", structFragment.Length);

						// Each structure gets only its own header bytes, copied from the array's
						// encoded bytes.
						byte[] data = new byte[DataFragment.HeaderSize];
						Array.Copy(bytes, offset, data, 0, DataFragment.HeaderSize);
						// Steps to the next structure header by an even share of the total length,
						// so this assumes every structure in the array has the same encoded size.
						// Example: a Length of 48 with 3 structures moves 16 bytes each time.
						offset += fragment.Length / structures.Length;

						// Use a subSummary to contain the offset for offset subtract indenting in Monitor window
						SummaryDecodeItem subSummary =
						new SummaryDecodeItem(data, summary, Color.DarkGoldenrod, null);
						foreach (BaseDecodeItem baseItem in tempResults)
							subSummary.Add(baseItem);

						results.Add(subSummary);
					}

					// Create the original parent fragment with all the children
					byte[] tempBytes = new byte[DataFragment.HeaderSize];
					Array.Copy(bytes, 0, tempBytes, 0, DataFragment.HeaderSize);
					SummaryDecodeItem summaryTop =
						new SummaryDecodeItem(tempBytes, sb.ToString(), Color.DarkGoldenrod, null);
					summaryTop.Add(results);

					// Create a master level SummaryDecodeItem to contain all results
					return new List<BaseDecodeItem>() { summaryTop };
				}

				else
				{
					// create a string that has a comma separated list of all the elements in the array
					sb.Append(tempString = fragment.ArrayAsString(true));
				}
			}
			else if (fragment.Format == Parameter.ParameterTypes.Bool)
			{
				sb.Append(tempString = string.Format("Data: 0x0{0} ", ((bool)fragment.FragmentData) ? "1" : "0"));
			}
			else if (fragment.Format == Parameter.ParameterTypes.Structure)
			{
				sb.Append(tempString = string.Format("Data:"));
				List<BaseDecodeItem> tempResults =
					DecodeStructure((StructureWrapper)fragment.FragmentData, typeName, methodDetails);
				SummaryDecodeItem summaryTop =
						new SummaryDecodeItem(sb.ToString(), Color.DarkGoldenrod, null);
				foreach (BaseDecodeItem baseItem in tempResults)
					summaryTop.Add(baseItem);

				results.Add(summaryTop);
				return results;
			}
			else if (fragment.Format == Parameter.ParameterTypes.Enum)
			{
				EnumerationWrapper EW = (EnumerationWrapper)fragment.FragmentData;
				// Shows the raw value as hex, then its resolved name, then the value again in
				// decimal, as in "0x00000002 Name (2)".
				string enumText = string.Format(CultureInfo.InvariantCulture, "0x{0:X8} ", EW.CurrentValue.Value);
				enumText += GetEnumName(EW, typeName, methodDetails, fragment).Trim();
				enumText = enumText.Trim();
				enumText = string.Format(CultureInfo.InvariantCulture, "{0} ({1})", enumText, EW.CurrentValue.Value);
				sb.Append(tempString = enumText);
			}
			else
			{
				sb.Append(tempString = string.Format("Data: {0}", FragmentToString(fragment)));
			}
			itemLength += tempString.Length;

			// position to same index within the first line of multi-line decodes
			itemLength -= tempString.Length - tempString.IndexOf('[');

			// adjust the string to the same offset as the last "(cccc) part of the array value decode"
			if (fragment.IsArray && (fragment.Format != Parameter.ParameterTypes.StringArray))
			{
				// Recomputes the indent from the last line of the header text, so the element line
				// below lines up under the final '[' of the first line even when the header has
				// line breaks. It replaces the value worked out above for every non-string array.
				itemLength = sb.ToString().LastIndexOf('[') - sb.ToString().LastIndexOf('\n') - 1;

				string enumArrayString;
				if (fragment.Format == Parameter.ParameterTypes.EnumArray)
				{
					enumArrayString = fragment.ArrayAsString(false);
					if (methodDetails != null && methodDetails.Interface != null)
					{
						EnumerationWrapper[] EWs = (EnumerationWrapper[])fragment.FragmentData;
						StringBuilder sbEnumArray = new StringBuilder("[");
						for (int index = 0; index < EWs.Length; index++)
						{
							EnumerationWrapper EW = EWs[index];

							sbEnumArray.Append(GetEnumName(EW, typeName, methodDetails, fragment).Trim());

							if (index + 1 < EWs.Length)
								sbEnumArray.Append(", ");
						}
						// Keeps the first comma-separated field of the plain array text and puts
						// the resolved names after it. The '[' added here is removed again below,
						// because only the text after the last '[' is laid out.
						enumArrayString = string.Format("{0}, {1}]", enumArrayString.Split(',')[0], sbEnumArray);
					}
					else
					{
						enumArrayString = fragment.ArrayAsString(false);
					}
				}
				else
				{
					enumArrayString = fragment.ArrayAsString(false);
				}

				// Only the text after the last '[' is laid out as elements. Any header part before
				// it is dropped here, as the first line already shows it.
				enumArrayString = enumArrayString.Substring(enumArrayString.LastIndexOf('[') + 1);
				enumArrayString = enumArrayString.Replace("]", "");
				string[] items = enumArrayString.Split(',');
				enumArrayString = "[";

				// set up the string format for padding the values in the array properly
				string itemFormat = "";
				// An empty array splits into one empty item. A zero-width format keeps it from
				// being padded to a column of spaces.
				if ((items.Length == 1) && (items[0] == string.Empty))
					itemFormat = "{0,0},";

				if (itemFormat.Length == 0)
				{
					switch (fragment.Format)
					{
						// These are scalar types and never reach this branch, so they keep an
						// empty format. Any other array type that falls through also formats as an
						// empty string.
						case Parameter.ParameterTypes.Bool:
						case Parameter.ParameterTypes.Int64Bit:
						case Parameter.ParameterTypes.UInt64Bit:
						case Parameter.ParameterTypes.Real32Bit:
						case Parameter.ParameterTypes.Real64Bit:
							break;

						case Parameter.ParameterTypes.Int8Array:
						case Parameter.ParameterTypes.UInt8Array:
							itemFormat = "{0,5},";
							break;

						case Parameter.ParameterTypes.Int16Array:
						case Parameter.ParameterTypes.UInt16Array:
							itemFormat = "{0,7},";
							break;

						case Parameter.ParameterTypes.Int32Array:
						case Parameter.ParameterTypes.UInt32Array:
						case Parameter.ParameterTypes.EnumArray:
						case Parameter.ParameterTypes.Real32Array:
							itemFormat = "{0,11},";
							break;

						case Parameter.ParameterTypes.Int64Array:
						case Parameter.ParameterTypes.UInt64Array:
						case Parameter.ParameterTypes.Real64Array:
							itemFormat = "{0,19},";
							break;
					}
				}

				foreach (string item in items)
				{
					if (fragment.Format == Parameter.ParameterTypes.BoolArray)
					{
						// Both the 16-bit and 8-bit true encodings count as true. Every other item
						// shows as false.
						if (item.Contains("0x0100") || item.Contains("0x01"))
							enumArrayString += "true,   ";
						else
							enumArrayString += "false,  ";
					}
					else
					{
						enumArrayString += string.Format(itemFormat, item);
					}
				}

				if (fragment.Format == Parameter.ParameterTypes.BoolArray)
				{
					// Removes the last bool entry's trailing ",  " or ", " width so the closing
					// bracket sits right after the value.
					enumArrayString = enumArrayString.Remove(enumArrayString.Length - 3, 3);
					enumArrayString += " ";
				}
				else
				{
					// Drops the trailing comma that the item format adds after each element.
					enumArrayString = enumArrayString.Remove(enumArrayString.Length - 1, 1);
				}

				enumArrayString += "]";
				enumArrayString = enumArrayString.Replace("[ ", "[");
				enumArrayString = enumArrayString.Replace(",]", "]");

				// The header line owns the bytes. The element line below carries no bytes and is
				// tied to the header as its buddy so the two are shown together.
				BaseDecodeItem paramTypeSize = new BaseDecodeItem(fragment.GetBytes(false), sb.ToString());
				results.Add(paramTypeSize);

				sb = new StringBuilder();
				sb.Append(new string(' ', itemLength));
				sb.Append(enumArrayString);
				BaseDecodeItem buddyDecodeItem = new BaseDecodeItem(null, sb.ToString());
				results.Add(buddyDecodeItem);

				buddyDecodeItem.BuddyItem = paramTypeSize;
			}
			else if (fragment.Format == Parameter.ParameterTypes.Enum)
			{
				results.Add(new BaseDecodeItem(fragment.GetBytes(false), sb.ToString()));
			}
			else if (fragment.IsNumeric || fragment.Format == Parameter.ParameterTypes.Bool)
			{
				sb.Append(string.Format("({0})", fragment.FragmentData.ToString()));
				results.Add(new BaseDecodeItem(fragment.GetBytes(false), sb.ToString()));
			}
			else if (fragment.Format == Parameter.ParameterTypes.Structure)
			{
				BaseDecodeItem paramTypeSize = new BaseDecodeItem(fragment.GetBytes(false), sb.ToString());
				results.Add(paramTypeSize);
			}
			else
			{
				results.Add(new BaseDecodeItem(fragment.GetBytes(false), sb.ToString()));
			}

			return results;
		}

		private static string GetEnumName(EnumerationWrapper EW, string typeName, MethodDetails methodDetails, DataFragment fragment)
		{
			string enumName = string.Empty;
			if (methodDetails != null && methodDetails.Interface != null)
			{
				// Looks up the entry by the element type name with any "[]" removed, so array
				// elements resolve against the same enum. The value is matched as at least 4 hex
				// digits, so it only matches entries written in that form.
				string xPath =
					string.Format("//Enum[@Name='{0}']/Entry[@Value='0x{1:X4}']", typeName.Replace("[]", ""), EW.CurrentValue.Value);
				XmlNode node = methodDetails.Interface.SelectSingleNode(xPath);
				// If there is no matching entry, the raw hex is shown instead. Without interface
				// details, the result is empty.
				if (node == null)
				{
					enumName = string.Format("{0}", FragmentToString(new DataFragment(EW, true)));
				}
				else
				{
					string enumTypeName = node.ParentNode.Attributes["Name"].Value;
					enumName = string.Format(CultureInfo.InvariantCulture, "{0}.{1}", enumTypeName, node.Attributes["Name"].Value);
				}
			}
			return enumName;
		}

		private static List<BaseDecodeItem> DecodeStructure(StructureWrapper structure, string typeName, MethodDetails methodDetails)
		{
			List<BaseDecodeItem> results = new List<BaseDecodeItem>();

			foreach (object member in structure.GetMembers())
			{
				// Each member is decoded with an empty parameter name, so member lines have no
				// name column. The typeName passed in is used again for every member's enum
				// lookup.
				DataFragment structFragment = new DataFragment(member, true);
				results.AddRange(DecodeFragment(structFragment, string.Empty, typeName, methodDetails));
			}

			return results;
		}

		/// <summary>
		/// Decodes the error fragments into BaseDecodeItems
		/// </summary>
		/// <param name="fragments">the fragments to decode</param>
		/// <returns>returns a 'List' of "BaseDecodeItem" to display in a Monitor window</returns>
		/// <exception cref="ArgumentNullException"><paramref name="fragments"/> is a null reference.</exception>
		internal static List<BaseDecodeItem> DecodeFragmentsAsError(ReadOnlyCollection<DataFragment> fragments)
		{
			List<BaseDecodeItem> decodeItems = new List<BaseDecodeItem>();

			StringBuilder sb;

			// pad information format and length info to the results
			string tempString;
			int padSize = 25;
			int padSize1 = 22;

			// First decode the Error Code type indicator
			DataFragment fragment = new DataFragment(fragments[0].FragmentData, false);
			tempString = string.Format("Type: 0x{0:X2}, ({1}), ", (byte)fragment.Format, fragment.Format);
			sb = new StringBuilder(tempString.PadRight(padSize));

			tempString = "Padded: 0x00 (False),";
			sb.Append(tempString.PadRight(padSize1));
			sb.Append(string.Format("Size: 0x{0:X4} ({0}),", fragment.Length).PadRight(20));
			sb.Append(string.Format("Data: {0}", FragmentToString(fragment)));

			// The cast to ushort requires the error code data to be a boxed ushort. Any other type
			// throws an InvalidCastException.
			sb.Append(string.Format("0x{0:X4} ({1})", (ushort)fragment.FragmentData, fragment.FragmentData));
			decodeItems.Add(new BaseDecodeItem(fragment.GetBytes(false), sb.ToString()));

			// Then decode the Error Data
			sb = new StringBuilder();
			if (fragments.Count > 1)
			{
				// First decode the Error Data type indicator
				fragment = fragments[1];
				string dataString = fragment.FragmentData.ToString();
				// The error data text holds several messages separated by ';'. The first goes on
				// the main line, and each one after it gets its own buddy line.
				string[] tempItems = dataString.Split(';');
				fragment = fragments[1];
				tempString = string.Format("Type: 0x{0:X2}, ({1}), ", (byte)fragment.Format, fragment.Format);
				sb.Append(tempString.PadRight(padSize));

				tempString = "Padded: 0x00 (False),";
				sb.Append(tempString.PadRight(padSize1));
				sb.Append(string.Format("Size: 0x{0:X4} ({0}),", fragment.Length).PadRight(20));
				sb.Append(tempString = string.Format("Data: {0}", tempItems[0]));

				AppendErrorDetails(tempItems[0], ref sb);

				BaseDecodeItem firstItem = new BaseDecodeItem(fragment.GetBytes(false), sb.ToString());
				decodeItems.Add(firstItem);

				// Decode the remainder of the error message, if any
				for (int index = 1; index < tempItems.Length; index++)
				{
					sb = new StringBuilder();
					tempString = string.Empty;
					// Indents follow-on messages by 73 spaces so they line up roughly under the
					// first line's "Data:" column. The main line's padding is 25 + 22 + 20 = 67
					// characters, and 73 also covers the "Data: " prefix.
					sb.Append(tempString.PadRight(73));
					sb.Append(tempString = string.Format("{0}", tempItems[index]));
					AppendErrorDetails(tempItems[index], ref sb);

					BaseDecodeItem buddyDecodeItem = new BaseDecodeItem(null, sb.ToString());
					buddyDecodeItem.BuddyItem = firstItem;
					decodeItems.Add(buddyDecodeItem);
				}
			}

			return decodeItems;
		}

		#endregion

		//////////////////////////////////////////////////////////////////////
		#region Utility

		/// <summary>
		/// Appends any error details to the <paramref name="sb"/>.
		/// </summary>
		/// <param name="error">The error string, which might be followed by error details</param>
		/// <param name="sb">The string builder to which to append any details.</param>
		private static void AppendErrorDetails(string error, ref StringBuilder sb)
		{

			// If the error fragment debug replacement string is missing, just return.
			string[] items = error.Split(',');
			// Only messages with comma-separated details carry an error code to decode.
			if (items.Length == 1)
				return;

			// The error code is always the second or third item
			int errorCodeIndex = 1;
			// With three items the code sits in the third item. In every other case it is taken
			// from the second.
			if (items.Length == 3)
				errorCodeIndex = 2;

			// decode and append the error code details
			ushort hr;
			// The parse result is ignored, so text that does not parse decodes as code 0.
			ProtocolBitConverter.TryParse(items[errorCodeIndex], System.Globalization.NumberStyles.HexNumber, out hr);
			sb.Append(string.Format(" ({0})", (HcResult)hr));
		}

		/// <summary>
		/// Converts the fragment data to a printable string.
		/// </summary>
		/// <param name="fragment">The fragment.</param>
		/// <returns>A string containing the fragment data.</returns>
		private static string FragmentToString(DataFragment fragment)
		{
			string decodeItem = string.Empty;

			// Types not listed here return an empty string.
			switch (fragment.Format)
			{
				case Parameter.ParameterTypes.Int8Bit:
				case Parameter.ParameterTypes.UInt8Bit:
					decodeItem = string.Format(CultureInfo.InvariantCulture, "0x{0:X2} ", fragment.FragmentData);
					break;

				case Parameter.ParameterTypes.Int16Bit:
				case Parameter.ParameterTypes.UInt16Bit:
					decodeItem = string.Format(CultureInfo.InvariantCulture, "0x{0:X4} ", fragment.FragmentData);
					break;

				case Parameter.ParameterTypes.Int32Bit:
				case Parameter.ParameterTypes.UInt32Bit:
					decodeItem = string.Format(CultureInfo.InvariantCulture, "0x{0:X8} ", fragment.FragmentData);
					break;

				case Parameter.ParameterTypes.Int64Bit:
				case Parameter.ParameterTypes.UInt64Bit:
					decodeItem = string.Format(CultureInfo.InvariantCulture, "0x{0:X16} ", fragment.FragmentData);
					break;

				case Parameter.ParameterTypes.String:
					decodeItem = fragment.FragmentData.ToString();
					break;

				case Parameter.ParameterTypes.Enum:
					EnumerationWrapper EW = (EnumerationWrapper)fragment.FragmentData;
					decodeItem = string.Format(CultureInfo.InvariantCulture, "0x{0:X8} ", EW.CurrentValue.Value);
					break;
			}

			return decodeItem;
		}
		#endregion
	}
}
