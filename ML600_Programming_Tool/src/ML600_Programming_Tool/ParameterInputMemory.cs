using System;
using System.Collections.Generic;

namespace ML600_Programming_Tool
{
	/// <summary>
	/// Allows the input textboxes for parameters to remember what 
	/// was typed in during the session. There are two lists, 
	/// (ByMethods) and (AllParameters), these are populated with 
	/// user input and then used as a source of previously used values.
	/// </summary>
	/// <remarks>
	/// Rules for remembering values in ByMethods.
	/// Each method-parameter(name, number) pair, will remember 
	/// all input values given only for that method and 
	/// parameter (name, number).
	/// 
	/// Rules for remembering values in AllParameters.
	/// Each parameter (name, number) pair will remember all input 
	/// values given for parameters of that name.
	/// 
	/// When remembering consider the last method run and the last values of 
	/// its parameters.  Don't add a previous value twice.
	/// 
	/// Pseudo algorithm
	/// FOR EACH parameter C in M do whatever.
	///   Check to see if this value was remembered last time.
	///   if it was then don't add to the remembered list
	/// 
	///   Check if this exact method, parameter and value have been recorded
	///   if they have then don't record again.
	/// 
	///   Check if this exact parameter and value have been recorded, 
	///   if they have then don't record again.
	/// </remarks>
	public class ParameterInputMemory
	{
		/// <summary>
		/// Remembers a set of values typed for a method under a parameter (name, number).
		/// </summary>
		public class IndividualParameterMemory : List<string>
		{
			/// <summary>
			/// One list of distinct values, in the order first entered. Equality is exact and
			/// case-sensitive.
			/// </summary>
			private string parameterName;
			public string ParameterName { get { return parameterName; } }

			private int parameterNumber;
			public int ParameterNumber { get { return parameterNumber; } }

			public IndividualParameterMemory(string parameterName, int parameterNumber)
			{
				this.parameterName = parameterName;
				this.parameterNumber = parameterNumber;
			}

			public void Remember(string thisValue)
			{
				foreach (string value in this)
				{
					if (value == thisValue)
					{
						return;
					}
				}
				this.Add(thisValue);
			}

			/// <summary>
			/// Gets a list containing the previous values input for this method and parameter.
			/// </summary>
			public List<string> PreviousValues
			{
				get
				{
					return this;
				}
			}
			
			public override string ToString()
			{
				return "Parameter " + parameterNumber.ToString() +
						" : " + ParameterName.ToString() + 
						" has memory " + base.ToString();
			}
		}

		/// <summary>
		/// A list of memories for parameters passed to methods.
		/// </summary>
		public class ParameterMemory : List<IndividualParameterMemory>
		{
			/// <summary>
			///  Remembers the values input by a user for a parameter.
			/// </summary>
			/// <param name="parameterName">Name of the parameter.</param>
			/// <param name="parameterNumber">Number of the parameter.</param>
			/// <param name="value">Value the user input.</param>
			public void Remember(string parameterName, int parameterNumber, string value)
			{
				foreach (IndividualParameterMemory parameter in this)
				{
					if (parameter.ParameterNumber == parameterNumber)
					{
						parameter.Remember(value);
						return;
					}
				}

				IndividualParameterMemory newValue = new IndividualParameterMemory(parameterName, parameterNumber);
				newValue.Remember(value);
				this.Add(newValue);

			}

			/// <summary>
			/// Matches on the name only; new entries get number 0.
			/// </summary>
			public void Remember(string parameterName, string value)
			{
				foreach (IndividualParameterMemory parameter in this)
				{
					if (parameter.ParameterName == parameterName)
					{
						parameter.Remember(value);
						return;
					}
				}

				IndividualParameterMemory newValue = new IndividualParameterMemory(parameterName, 0);
				newValue.Remember(value);
				this.Add(newValue);

			}

			/// <summary>
			/// Gets the previous values entered by a user for a method by its parameter number.
			/// </summary>
			/// <param name="parameterNumber">Number of the parameter to check.</param>
			public List<string> PreviousValues(int parameterNumber)
			{
				foreach (IndividualParameterMemory parameter in this)
				{
					if (parameter.ParameterNumber == parameterNumber)
					{
						return parameter.PreviousValues;
					}
				}
				return new List<string>();
			}

			/// <summary>
			/// Gets the previous values entered by a user for a method by its parameter name.
			/// </summary>
			/// <param name="parameterName">Name of the parameter to check.</param>
			public List<string> PreviousValues(string parameterName)
			{
				foreach (IndividualParameterMemory parameter in this)
				{
					if (parameter.ParameterName == parameterName)
					{
						return parameter.PreviousValues;
					}
				}
				return new List<string>();
			}
		}

		/// <summary>
		/// Memory of a method and its parameters.
		/// </summary>
		class MethodMemory : ParameterMemory
		{
			private string methodName;
			public string MethodName { get { return methodName; } }

			public MethodMemory(string methodName)
			{
				this.methodName = methodName;
			}

			public override string ToString()
			{
				return methodName.ToString() + 
						" has memory " + base.ToString();
			}
		}

		/// <summary>
		/// List of MethodMemories.
		/// </summary>
		class MethodMemoryList : List<MethodMemory>
		{
			/// <summary>
			/// An existing method is matched by parameter name, but a new method's first entry is
			/// stored by number 0. Both entries hold the name, so later lookups by name still find
			/// it.
			/// </summary>
			public void Remember(string methodName, string parameterName, string value)
			{
				foreach (MethodMemory method in this)
				{
					if (method.MethodName == methodName)
					{
						method.Remember(parameterName, value);
						return;
					}
				}
				MethodMemory newMethod = new MethodMemory(methodName);
				newMethod.Remember(parameterName, 0, value); 
				this.Add(newMethod);
			}

			public List<string> PreviousValues(string methodName, string parameterName)
			{
				foreach (MethodMemory method in this)
				{
					if (method.MethodName == methodName)
					{
						return method.PreviousValues(parameterName);
					}
				}
				return new List<string>();
			}
		}

		/// <summary>
		/// Static fields, so the remembered values last as long as the process and are shared by
		/// all windows.
		/// </summary>
		static MethodMemoryList byMethods = new MethodMemoryList();
		static ParameterMemory allParameters = new ParameterMemory();

		/// <summary>
		/// Remembers parameter values used in the last method.
		/// </summary>
		public static void Remember(MethodNode selectedMethod, object[] parameterArray)
		{
			// Parameter numbers start at 1 and count every parameter, including skipped ones, so
			// numbers stay aligned with positions.
			int parameterNumber = 1;
			foreach (object parameterValue in parameterArray)
			{
				string userInput;
				if (SpecialParameters.IsSpecialParameter(parameterValue) == false)
				{
					// A null value throws here, both through IsSpecialParameter and through
					// ToString.
					userInput = parameterValue.ToString();
					// Strings need an extra set of quotes.
					if (parameterValue.GetType() == typeof(System.String))
					{
						userInput = "\"" + userInput + "\"";
					}
				}
				else
				{
					userInput = SpecialParameters.GetDefinition(parameterValue).ToUserInput(parameterValue);
				}

				// Empty text is never remembered, but it still uses up a parameter number.
				if (userInput != string.Empty)
				{
					string parameterName = selectedMethod.ParameterName(parameterNumber);

					selectedMethod.LastParameterValues.Remember(parameterName, parameterNumber, userInput);

					// Parameters without a name are kept only in the method's own last values,
					// because the shared lists are keyed by name.
					if (string.IsNullOrWhiteSpace(parameterName) == false)
					{
						// Remember values input to all usages of this method and parameter.
						byMethods.Remember(selectedMethod.MethodInformation.Name,
											parameterName,
											userInput);

						allParameters.Remember(parameterName,
												userInput);
					}
				}
				parameterNumber = parameterNumber + 1;
			}
		}

		/// <summary>
		/// Gets the previous values for this method and parameter.
		/// </summary>
		public static AutoCompleteWindow.AutoCompleteList
			PreviousUsedValues(MethodNode method, int parameterNumber)
		{
			AutoCompleteWindow.AutoCompleteList valuesUsed = new AutoCompleteWindow.AutoCompleteList();

			// Values last used in this method by parameter.
			valuesUsed.Add(method.LastParameterValues.PreviousValues(parameterNumber));

			// All values ever used for this method and parameter.
			valuesUsed.Add(byMethods.PreviousValues(method.MethodInformation.Name,
													method.ParameterName(parameterNumber)));

			// All values ever used for this parameter, regardless of method.
			valuesUsed.Add(allParameters.PreviousValues(method.ParameterName(parameterNumber)));

			return valuesUsed;
		}

	}
}
