using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

#pragma warning disable 1591

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// Holds the results from HOI command (All possible result codes from all network nodes)
	/// </summary>
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("9D46730D-A409-4EE2-8833-EFEB27F1C974")]				
	public sealed class HoiResult : System.Collections.IEnumerable,System.Collections.IEnumerator,IHoiResult,IComparable
	{
		#region Variables

		/// <summary>
		/// The list is one result per node that answered; its order decides how CompareTo pairs
		/// items up.
		/// </summary>
		private List<HcResultEx>	mHcResults;
		/// <summary>
		/// Position of the IEnumerator members the object itself implements; foreach takes its own
		/// enumerator from GetEnumerator and does not use it.
		/// </summary>
		private int					mPosition;
		#endregion

		/// <summary>
		/// Default constructor
		/// </summary>
		public HoiResult()
		{
			mPosition			= -1;
			mHcResults			= new List<HcResultEx>();
		}

		/// <summary>
		/// Copy Constructor
		/// </summary>
		/// <param name="result">HoiResult</param>
		public HoiResult(HoiResult result)
		{
			mPosition			= -1;
			mHcResults			= new List<HcResultEx>();

			foreach(HcResultEx item in result)
			{
				mHcResults.Add(new HcResultEx(item));
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="result">HcResult</param>
		public HoiResult(HcResult result)
		{
			mPosition			= -1;
			mHcResults			= new List<HcResultEx>();

			mHcResults.Add(new HcResultEx(result));
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="address">Harp Address</param>
		/// <param name="result">HcResult</param>
		public HoiResult(HarpAddress address, HcResult result)
		{
			mPosition			= - 1;
			mHcResults			= new List<HcResultEx>();

			mHcResults.Add(new HcResultEx(address,0,0,result));
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="result">HcResultEx</param>
		public HoiResult(HcResultEx result)
		{
			mPosition			= -1;
			mHcResults			= new List<HcResultEx>();

			mHcResults.Add(result);
		}


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="packet">HoiPacket2</param>
		public HoiResult(HoiPacket2 packet)
		{
			mPosition			= -1;
			// The decoder supplies the list directly, so this instance uses whatever list it
			// returns.
			mHcResults			= HoiDecoder2.GetHcResults(packet);
		}

		/// <summary>
		/// Compare the given result with this
		/// </summary>
		/// <param name="result">HoiResult</param>
		/// <returns>Bool</returns>
		public bool CompareTo(HoiResult result)
		{
			return CompareTo(this,result);
		}

		#region IComparable Members

		/// <summary>
		/// Compare the given result with this
		/// </summary>
		/// <param name="l">HoiResult</param>
		/// <param name="r">HoiResult</param>
		/// <returns>True/False</returns>
		public static bool CompareTo(HoiResult l, HoiResult r)
		{
			if(l == null && r == null)
				return true;
			
			if(l == null)
				return false;

			if(r == null)
				return false;

			// Results are compared position by position, so the same results in another order
			// count as different; the names and error text are not compared.
			if(r.Count != l.Count)
				return false;

			for(int i=0;i<l.Count;i++)
			{
				if(l[i].ActionId != r[i].ActionId)
					return false;

				if(l[i].Address.IsEqual(r[i].Address) == false)
					return false;

				if(l[i].InterfaceId != r[i].InterfaceId)
					return false;
	
				if(l[i].Result != r[i].Result)
					return false;
			}
			return true;
		}

		/// <summary>
		/// Compare the given object with the this object
		/// </summary>
		/// <param name="obj">HoiResult</param>
		/// <returns>Integer</returns>
		public int CompareTo(object obj)
		{
			// Only equality is reported: 0 for equal and -1 or 1 otherwise, so this gives no
			// ordering and is not fit for sorting.
			if(obj == null)
				return 1;

			if(obj.GetType() != typeof(HoiResult))
				return 1;

			if(this.CompareTo(obj as HoiResult) == false)
				return -1;

			return 0;
		}

		#endregion

		/// <summary>
		/// Returns a combined result for all the facils that responded (HcResult)
		/// </summary>
		public HcResult Result
		{
			get
			{
				// No results counts as success; with two or more, one error is enough to report
				// multiple errors, otherwise the code is multiple warnings even when every node
				// returned plain Success.
				switch(mHcResults.Count)
				{
					case 0:
						return HcResult.Success;
					case 1:
						return mHcResults[0].Result;
					default:
						if(ErrorsExist)
							return HcResult.GenericMultipleErrorsReported;
						else
							return HcResult.GenericMultipleWarningsReported;
				}
			}
		}

		/// <summary>
		/// Returns true if all command that was sent successfully - can contain warning
		/// </summary>
		public bool Succeeded
		{
			get
			{
				foreach(HcResultEx element in mHcResults)
				{
					if(HcResultEx.IsSuccess(element.Result) == false)
						return false;
				}
				return true;
			}
		}

		/// <summary>
		/// Returns true/false if there were errors
		/// </summary>
		public bool ErrorsExist
		{
			get
			{
				foreach(HcResultEx element in mHcResults)
				{
					if(HcResultEx.IsError(element.Result) == true)
						return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Returns true/false if there were warnings
		/// </summary>
		public bool WarningsExist
		{
			get
			{
				foreach(HcResultEx element in mHcResults)
				{
					if(HcResultEx.IsWarning(element.Result) == true)
						return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Add the result to the HoiResult
		/// </summary>
		/// <param name="result">HcResultEx</param>
		public void Add(IHcResultEx result)
		{
			// The cast throws if the interface is implemented by some other class than HcResultEx.
			mHcResults.Add((HcResultEx)result);
		}

		/// <summary>
		/// Number of HcResults from responding nodes
		/// </summary>
		public int Count
		{
			get { return (int)mHcResults.Count; }
		}

		/// <summary>
		/// Get the specified result
		/// </summary>
		public IHcResultEx this [int i]
		{
			get { return mHcResults[i];	}
		}

		/// <summary>
		/// Converts HcResult to HoiResult
		/// </summary>
		/// <param name="result">Result to convert</param>
		/// <returns>HoiResult</returns>
		public static implicit operator HoiResult(HcResult result)
		{
			return new HoiResult(new HcResultEx(result));
		}

		/// <summary>
		/// Converts HcResultEx to HoiResult
		/// </summary>
		/// <param name="result">Result to convert</param>
		/// <returns>HoiResult</returns>
		public static implicit operator HoiResult(HcResultEx result)
		{
			return new HoiResult(result);
		}

		/// <summary>
		/// Parses the string into the HoiResult values
		/// </summary>
		/// <param name="errors">String to parse</param>
		/// <returns>Success/Fail</returns>
		public bool TryParse(string errors)
		{
			mPosition			= -1;
			mHcResults			= new List<HcResultEx>();

			// Each node's text is separated by ';', the separator ToString writes.
			string[]  errNodes	= errors.Split(';');
			string[]  errElems;

			bool		readError	= false;

			// Text with '(' is taken to be the detailed form ToString writes, read from each node
			// with " ("; every other node must carry "Source:" and "ErrorCode:" keywords.
			if(errors.Contains("("))		// Detailed message
				readError			= true;

			for(int i=0;i<errNodes.Length;i++)
			{
				string	errNode	= errNodes[i];
				if(readError && errNode.Contains(" ("))
				{
					// Only the part before " (" holds the address and codes; the names are read
					// from the saved copy of the node further down.
					errNodes[i]	= errNodes[i].Substring(0,errNodes[i].IndexOf(" ("));
				}
				else
				{
					// A node without the keywords stops parsing and returns false, keeping the
					// nodes already read.
					if(errNodes[i].Contains("Source:") == false)
						return false;

					if(errNodes[i].Contains("ErrorCode:") == false)
						return false;
					
					// Remove keyword not really needed
					errNodes[i]			= errNodes[i].Replace("Source:","");
					errNodes[i]			= errNodes[i].Replace("ErrorCode:","");
				}

				// Get Address and Error
				errElems					= errNodes[i].Split(':');
				// Everything before the first ':' is the address; the second piece holds the
				// codes.
				HarpAddress address			= new HarpAddress(errElems[0]);

				// Remove hex symbols
				errElems[1]					= errElems[1].Replace("0x","");
				errElems[1]					= errElems[1].Replace("0X","");

				// Split out action ID, Inter ID, Error Code
				errElems					= errElems[1].Split(',');

				// The three comma-separated hex fields come in order interface, action, result, as
				// ToString writes them.
				HcResultEx	result			=  new HcResultEx(
					address,
					Convert.ToByte(errElems[0],16),		// InterfaceID
					Convert.ToUInt16(errElems[1],16),	// ActionID
					(HcResult)Convert.ToUInt16(errElems[2],16)); // Result Code

				if(readError && errNode.Contains(" ("))
				{
					// The names sit between the brackets as "object:interface,method,error".
					errNode					= errNode.Substring(errNode.IndexOf('(')+1);
					errNode					= errNode.Replace(")","");

					// Get Names
					errElems				= errNode.Split(':');
					string objectName		= errElems[0];
					
					// Get method interface name
					errElems				= errElems[1].Split(',');

					result.SetDecodedParameters(objectName,errElems[0],errElems[1],errElems[2]);
				}

				mHcResults.Add(result);
			}
			// A full parse returns true; false is returned only when a node lacks a keyword.
			return true;
		}

		/// <summary>
		/// Return the results in a string
		/// </summary>
		public override string ToString()
		{
			StringBuilder ret			= new StringBuilder();

			if(mHcResults.Count > 0)
			{
				foreach(HcResultEx result in mHcResults)
				{
					ret.Append(result.ToString());
					ret.Append(";");
				}
				// Drops the trailing ';' written after the last result.
				ret.Remove(ret.Length-1,1);
				return ret.ToString();
			}
			else
			{
				// Return empty
				return "Source:0x0000.0x0000.0x0000:0x00,0x0000,ErrorCode:0x0000";
			}
		}


		#region IEnumerator Members

		/// <summary>
		/// Get the enumerator for that collection
		/// </summary>
		/// <returns>System.Collections.IEnumerator</returns>
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Each foreach gets its own enumerator over the list.
			return mHcResults.GetEnumerator();
		}

		/// <summary>
		/// Get the next element for the enumerator
		/// </summary>
		/// <returns>If Sucessful = true</returns>
		public bool MoveNext()
		{
			mPosition++;
			bool moved		= mPosition < mHcResults.Count;
			if(!moved)
			{
				// The position is reset at the end so the next pass through these members starts
				// again from the first item.
				Reset();
			}
			return moved;
		}

		/// <summary>
		/// Reset the enumerator back to null (0)
		/// </summary>
		public void Reset()
		{
			mPosition		= -1;
		}

		/// <summary>
		/// Get the element that the emuerator is pointing to
		/// </summary>
		public object Current
		{
			get	{ return mHcResults[mPosition];	}
		}
		#endregion

	}
}
