/*
 * Supplies two WPF binding converters. EnumMatchToBooleanConverter reports whether a value's text
 * appears within the parameter text, and going back parses the parameter as the target enum when
 * the bound bool is true. It passes any exception to Errors.ErrorMessage and returns false or null
 * instead. NullableBoolConverter maps a bool through a "True" or "False" parameter.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Diagnostics;

namespace UniversalELISATheme
{
	/// <summary>
	/// Converts an enum value to true when the parameter text contains it.
	/// </summary>
	public class EnumMatchToBooleanConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			bool b = false;
			try
			{
				if (value != null && parameter != null)
				{
					string checkvalue = value.ToString();
					string targetValue = parameter.ToString();
					// This is a substring test: value Red with parameter "Red,Green" gives true.
					if (targetValue.Contains(checkvalue))
					{
						b = true;
					}
				}
			}
			catch (System.Exception ex)
			{
				StackFrame sf = new StackFrame();
				Errors.ErrorMessage(ex, sf, true);
			}
			return b;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			object o = null;
			try
			{
				if (value != null && parameter != null)
				{
					bool isMark = (bool)value;
					// A false value leaves o null rather than producing an enum value.
					if (isMark == true)
					{
						string paraValue = parameter.ToString();
						o = Enum.Parse(targetType, paraValue);
					}
				}
			}
			catch (System.Exception ex)
			{
				StackFrame sf = new StackFrame();
				Errors.ErrorMessage(ex, sf, true);
			}
			return o;
		}
	}

	[ValueConversion(typeof(Nullable<bool>), typeof(bool))]
	public class NullableBoolConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The parameter must parse as a bool. "True" passes the value through and "False"
			// inverts it, so true with "False" gives false.
			bool negateResult = bool.Parse(parameter.ToString());
			if (value == null) return false;
			else return !((bool)value ^ negateResult);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			bool negateResult = bool.Parse(parameter.ToString());
			return !((bool)value ^ negateResult);
		}
	}
}
