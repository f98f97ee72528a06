/*
 * Keeps a fixed registry of the parameter types that need custom handling: TimeSpan, HoiResult,
 * ComLinkException, and string, int, uint and byte arrays. For each type it stores the delegates
 * that turn user-typed text into a value, turn a value back into display or re-entry text, and
 * turn a value into a CodeDOM expression. Callers first ask IsSpecialParameter or GetDefinition
 * about a type, then invoke that definition's delegates. Numeric text that fails to convert throws
 * rather than yielding a default.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.CodeDom;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using ML600HelperToolExtensions;

namespace ML600_Programming_Tool
{
	public class SpecialParameters
	{
		/// <summary>
		/// Built once, before any static member reads it; its constructor adds all seven
		/// definitions, and lookups scan them in insertion order.
		/// </summary>
		static SpecialParameterList specialParameters = new SpecialParameterList();

		/// <summary>
		/// Bundles one special type with all of its converters, so a single GetDefinition call
		/// gives a caller everything needed for that type.
		/// </summary>
		public class SpecialParameterDefinition
		{
			public Type SpecialType { get; set; }
			public MakeParameterFunction ToParameter { get; set; }
			/// <summary>
			/// The new modifier lets def.ToString(value) invoke this display converter, which can
			/// differ from ToUserInput (HoiResult shows a labelled name here but re-enters as a
			/// number).
			/// </summary>
			public new MakeStringFunction ToString { get; set; }
			public MakeCodeExpressionFunction toCodeObjectCreateExpression { get; set; }
			public string ToolTip { get; set; }
			/// <summary>
			/// Yields text that ToParameter accepts back; ParameterInputMemory.Remember stores this
			/// text as a remembered input.
			/// </summary>
			public MakeStringFunction ToUserInput { get; set; }
		}

		public delegate object MakeParameterFunction(string userString);

		public delegate string MakeStringFunction(object value);

		public delegate CodeExpression MakeCodeExpressionFunction(object theObject);

		/// <summary>
		/// theObject must not be null, since calling GetType on null throws NullReferenceException.
		/// </summary>
		public static bool IsSpecialParameter(object theObject)
		{
			return GetDefinition(theObject.GetType()) != null;
		}

		public static bool IsSpecialParameter(Type parameterType)
		{
			return GetDefinition(parameterType) != null;
		}

		public static SpecialParameterDefinition GetDefinition(object theObject)
		{
			Type obj_type = theObject.GetType();

			return GetDefinition(obj_type);
		}

		/// <summary>
		/// Matches the exact type or its by-reference form, so a ref or out TimeSpan parameter
		/// resolves to the TimeSpan definition. Returns null for anything else, including a plain
		/// string, which is not registered.
		/// </summary>
		public static SpecialParameterDefinition GetDefinition(Type parameterType)
		{
			foreach (SpecialParameterDefinition sp_def in specialParameters)
			{
				if ((sp_def.SpecialType == parameterType) || (sp_def.SpecialType.MakeByRefType() == parameterType))
				{
					return sp_def;
				}
			}
			return null;
		}

		class SpecialParameterList : List<SpecialParameterDefinition>
		{
			public SpecialParameterList()
			{
				Initialize();
			}

			void Initialize()
			{
				Add(new SpecialParameterDefinition() 
				{ 
					SpecialType = typeof(System.TimeSpan), 
					ToParameter = ConvertTimeSpanStringToObject,
					ToString = ConvertTimeSpanObjectToString,
				    toCodeObjectCreateExpression = ConvertTimeSpanToCodeObjectCreateExpression,
					ToolTip = Extensions.GetResource(this, "TimeSpan Tooltip"),
					ToUserInput = ConvertTimeSpanObjectToString
				});

				Add(new SpecialParameterDefinition() 
				{ 
					SpecialType = typeof(Quasavel.Components.TransportLayer.Protocols.HoiResult), 
					ToParameter = ConvertHoiResultStringToObject,
					ToString = ConvertHoiResultObjectToString,
					toCodeObjectCreateExpression = ConvertHoiResultToCodeObjectCreateExpression,
					ToolTip = Extensions.GetResource(this, "HoiResults Tooltip"),
					ToUserInput = HoiResultToUserInput
				});

				Add(new SpecialParameterDefinition() 
				{   
					SpecialType = typeof(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException), 
					ToParameter = ConvertComlinkExceptionStringToObject,
					ToString = ConvertComlinkExceptionObjectToString,
					toCodeObjectCreateExpression = ConvertComlinkExceptiontoCodeObjectCreateExpression,
					ToolTip = Extensions.GetResource(this, "ComlinkException Tooltip"),
					ToUserInput = ComlinkExceptionToUserInput
				});

				// The string array formatter quotes each element, while the numeric arrays share
				// the unquoted generic ConvertArrayToString.
				Add(new SpecialParameterDefinition()
				{
					SpecialType = typeof(string[]),
					ToParameter = ConvertArrayToObject<string>,
					ToString = ConvertStringArrayObjectToString,
					toCodeObjectCreateExpression = ConvertArrayToCodeExpression<string>,
					ToolTip = Extensions.GetResource(this, "String [] Tooltip"),
					ToUserInput = ConvertStringArrayObjectToString
				});

				Add(new SpecialParameterDefinition()
				{
					SpecialType = typeof(int[]),
					ToParameter = ConvertArrayToObject<int>,
					ToString = ConvertArrayToString<int>,
					toCodeObjectCreateExpression = ConvertArrayToCodeExpression<int>,
					ToolTip = Extensions.GetResource(this, "Number [] Tooltip"),
					ToUserInput = ConvertArrayToString<int>
				});

				Add(new SpecialParameterDefinition()
				{
					SpecialType = typeof(uint[]),
					ToParameter = ConvertArrayToObject<uint>,
					ToString = ConvertArrayToString<uint>,
					toCodeObjectCreateExpression = ConvertArrayToCodeExpression<uint>,
					ToolTip = Extensions.GetResource(this, "Number [] Tooltip"),
					ToUserInput = ConvertArrayToString<uint>
				});

				Add(new SpecialParameterDefinition()
				{
					SpecialType = typeof(byte[]),
					ToParameter = ConvertArrayToObject<byte>,
					ToString = ConvertArrayToString<byte>,
					toCodeObjectCreateExpression = ConvertArrayToCodeExpression<byte>,
					ToolTip = Extensions.GetResource(this, "Number [] Tooltip"),
					ToUserInput = ConvertArrayToString<byte>
				});
			}
		}

		/// <summary>
		/// For example, "2:03:04.5" gives 2 hours, 3 minutes, 4 seconds and 500 milliseconds.
		/// </summary>
		static object ConvertTimeSpanStringToObject(string userString)
		{
			int days = 0;
			int hours = 0;
			int minutes = 0;
			int seconds = 0;
			int milliseconds = 0;
			ExtractComponents(userString, ref days, ref hours, ref minutes, ref seconds, ref milliseconds);
			return new TimeSpan(days, hours, minutes, seconds, milliseconds);
		}

		static void ExtractComponents(string userString, 
									  ref int days, 
									  ref int hours, 
									  ref int minutes, 
									  ref int seconds, 
									  ref int milliseconds)
		{
			// Fields are aligned on seconds: one field is milliseconds alone, two are m:s, three
			// are h:m:s, and four are d:h:m:s. With five or more fields no case matches, so every
			// component stays zero. An empty string still splits into one empty field, which
			// Convert.ToInt32 rejects with a FormatException.
			string[] specialParameterComponents = userString.Split(new char[]{':'});
			// Each component is reset so that fields the chosen case does not set come back as
			// zero, whatever the caller passed in.
			days = 0;
			hours = 0;
			minutes = 0;
			seconds = 0;
			milliseconds = 0;

			switch(specialParameterComponents.Count())
			{
				case 1:
					milliseconds = Convert.ToInt32(specialParameterComponents[0]);
					break;

				case 2:
					minutes = Convert.ToInt32(specialParameterComponents[0]);
					ExtractSeconds(specialParameterComponents[1], ref seconds, ref milliseconds);
					break;

				case 3:
					hours = Convert.ToInt32(specialParameterComponents[0]);
					minutes = Convert.ToInt32(specialParameterComponents[1]);
					ExtractSeconds(specialParameterComponents[2], ref seconds, ref milliseconds);
					break;
					
				case 4:
					days = Convert.ToInt32(specialParameterComponents[0]);
					hours = Convert.ToInt32(specialParameterComponents[1]);
					minutes = Convert.ToInt32(specialParameterComponents[2]);
					ExtractSeconds(specialParameterComponents[3], ref seconds, ref milliseconds);
					break;
			}            
		}

		static void ExtractSeconds(string lastPart, 
									ref int seconds, 
									ref int milliseconds)
		{
			// The fraction is parsed with the invariant culture and truncated to whole
			// milliseconds: "30.25" gives 30 s and 250 ms, and "1.0019" gives 1 s and 1 ms,
			// because 1.9 is truncated.
			if (lastPart.Contains('.'))
			{
				seconds = Convert.ToInt32(lastPart.Substring(0, lastPart.IndexOf('.')));
				double fraction = double.Parse("0" + lastPart.Substring(lastPart.IndexOf('.')), CultureInfo.InvariantCulture);
				milliseconds = (int)(fraction * 1000.0);
			}
			else
			{
				seconds = Convert.ToInt32(lastPart);
				milliseconds = 0;
			}
		}

		/// <summary>
		/// The display and re-entry text is the total in milliseconds, so 1 min 30.25 s becomes
		/// "90250". For a whole number of milliseconds, the one-field case of ExtractComponents
		/// reads this back.
		/// </summary>
		static string ConvertTimeSpanObjectToString(object theTimeSpan)
		{
			return ((TimeSpan)theTimeSpan).TotalMilliseconds.ToString();
		}

		/// <summary>
		/// Emits components rather than ticks, so any sub-millisecond part is dropped; 1 min 30.25
		/// s becomes new System.TimeSpan(0, 0, 1, 30, 250).
		/// </summary>
		static CodeExpression ConvertTimeSpanToCodeObjectCreateExpression(object theTimeSpan)
		{
			TimeSpan time_span = (TimeSpan)theTimeSpan;
			int days = time_span.Days;
			int hours = time_span.Hours;
			int minutes = time_span.Minutes;
			int seconds = time_span.Seconds;
			int milliseconds = time_span.Milliseconds;
			return new CodeObjectCreateExpression(time_span.GetType().FullName,
												new CodePrimitiveExpression(days),
												new CodePrimitiveExpression(hours),
												new CodePrimitiveExpression(minutes),
												new CodePrimitiveExpression(seconds),
												new CodePrimitiveExpression(milliseconds));            
		}

		/// <summary>
		/// The text must be an unsigned 16-bit number. Convert.ToUInt16 throws on non-numeric text,
		/// on negatives and on values above 65535, and the number is cast to HcResult before
		/// wrapping.
		/// </summary>
		static object ConvertHoiResultStringToObject(string userString)
		{
			return new HoiResult(new HcResultEx(
									(HcResult)Convert.ToUInt16(userString)));
		}

		static string ConvertHoiResultObjectToString(object theHoiResults)
		{
			HoiResult hoi_results = (HoiResult)theHoiResults;
			return "HoiResult " + "(" + hoi_results.Result.ToString() + ")";
		}

		/// <summary>
		/// Mirrors the parser: the generated code is new HoiResult(new HcResultEx((HcResult)n)),
		/// with n the numeric result, so it rebuilds the same value.
		/// </summary>
		static CodeExpression ConvertHoiResultToCodeObjectCreateExpression(object parameter)
		{
			HoiResult hoi_result = (HoiResult)parameter;
			return new CodeObjectCreateExpression(typeof(HoiResult),
													new CodeObjectCreateExpression(typeof(HcResultEx),
													new CodeCastExpression(typeof(HcResult),
													new CodePrimitiveExpression(Convert.ToUInt16(hoi_result.Result)))));
		}

		/// <summary>
		/// Returns the numeric code rather than the display name, so the text is exactly what
		/// ConvertHoiResultStringToObject parses.
		/// </summary>
		static string HoiResultToUserInput(object theHoiResults)
		{
			HoiResult hoi_result = (HoiResult)theHoiResults;
			return Convert.ToUInt16(hoi_result.Result).ToString();
		}

		/// <summary>
		/// A ComLinkException is typed as the same numeric code as a HoiResult. Parsing, code
		/// generation and re-entry text all delegate to the HoiResult converters.
		/// </summary>
		static object ConvertComlinkExceptionStringToObject(string userString)
		{
			return new ComLinkException((HoiResult)ConvertHoiResultStringToObject(userString));
		}

		static string ConvertComlinkExceptionObjectToString(object theComlinkException)
		{
			ComLinkException comLinkException = (ComLinkException)theComlinkException;
			return "ComlinkException " + "( " + comLinkException.HoiResult.Result.ToString() + ")";
		}

		static CodeExpression 
			ConvertComlinkExceptiontoCodeObjectCreateExpression(object theComlinkException)
		{
			ComLinkException comLinkException = (ComLinkException)theComlinkException;
			return new CodeObjectCreateExpression(typeof(ComLinkException),
													ConvertHoiResultToCodeObjectCreateExpression(
														comLinkException.HoiResult));
		}

		static string ComlinkExceptionToUserInput(object theComlinkException)
		{
			ComLinkException comLinkException = (ComLinkException)theComlinkException;
			return HoiResultToUserInput(comLinkException.HoiResult);
		}

		/// <summary>
		/// Produces { "a", "b" } for two elements and "{ }" for an empty array.
		/// </summary>
		static string ConvertStringArrayObjectToString(object stringArrayObject)
		{
			string[] string_array = (string[])stringArrayObject;

			string converted_string = "{";

			bool first = true;
			foreach (string s in string_array)
			{
				if (first)
				{
					first = false;
					converted_string = converted_string + " ";
				}
				else
				{
					converted_string = converted_string + ", ";
				}
				converted_string = converted_string + "\"" + s + "\"";
			}

			converted_string = converted_string + " }";

			return converted_string;
		}

		/// <summary>
		/// A leading '{' means list syntax; any other text becomes a one-element array. Any
		/// failure, such as a number out of range for T, throws like the other converters.
		/// </summary>
		static object ConvertArrayToObject<T>(string userString)
		{
			T[] theObject;

			try
			{
				// Text that starts with '{' is split by MainWindow.ExtractArrayParameterElements,
				// and each element is converted with Convert.ChangeType. Any other text becomes
				// the single element, so "7" for int[] gives { 7 }.
				if (userString.StartsWith("{"))
				{
					var extracted_elements = MainWindow.ExtractArrayParameterElements(userString);
					theObject = new T[extracted_elements.Count()];
					int list_count = 0;
					foreach (string s in extracted_elements)
					{
						theObject[list_count] = (T)Convert.ChangeType(s, typeof(T));
						list_count++;
					}
				}
				else
				{
					theObject = new T[1] { (T)Convert.ChangeType(userString, typeof(T)) };
				}
				return theObject;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Uses the same layout as the string array formatter without quotes, so {1, 2, 3} becomes
		/// "{ 1, 2, 3 }" and an empty array becomes "{ }".
		/// </summary>
		static string ConvertArrayToString<T>(object arrayObject)
		{
			T[] converted = (T[])arrayObject;
			string converted_string = "{";
			bool first = true;
			foreach (T s in converted)
			{
				if (first)
				{
					first = false;
					converted_string = converted_string + " " + s.ToString();
				}
				else
				{
					converted_string = converted_string + ", " + s.ToString();
				}
			}
			converted_string = converted_string + " }";
			return converted_string;
		}

		/// <summary>
		/// Wraps each element in a CodePrimitiveExpression inside an array creation of element type
		/// T, so an int array {1, 2} generates new int[] {1, 2}; an empty array gives a zero-length
		/// creation.
		/// </summary>
		static CodeExpression ConvertArrayToCodeExpression<T>(object values)
		{
			T[] converted = (T[])values;
			CodeExpression[] expressions = new CodeExpression[converted.Count()]; ;
			int i = 0;
			foreach (T s in converted)
			{
				expressions[i] = new
				CodePrimitiveExpression(s);
				i++;
			}

			CodeExpression methodInvoke = new CodeArrayCreateExpression(
												new CodeTypeReference(typeof(T)),
												expressions);
			return methodInvoke;
		}
	}
}
