using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// A structure argument: an ordered list of members, each sent as its own data fragment.
	/// </summary>
	[DebuggerDisplay("Name = {mName.ToString()}")]
	[ComVisible(false)]
	public class StructureWrapper : ComplexDataTypeWrapper
	{
		private List<object> mMembers = new List<object>();

		public StructureWrapper()
		{
		}

		public StructureWrapper(string name)
			: base(name, false)
		{
		}

		/// <summary>
		/// Builds the structure from the bytes of its members: consecutive data fragments, each
		/// a 4 byte header (format, flags, length) and length bytes of data (padding included).
		/// </summary>
		public StructureWrapper(byte[] memberBytes)
		{
			int offset = 0;
			while (offset < memberBytes.Length)
			{
				DataFragment fragment = new DataFragment(memberBytes, offset, true);
				AddMember(fragment.FragmentData);
				offset += DataFragment.HeaderSize + fragment.Length;
			}
		}

		public void AddMember(object member)
		{
			mMembers.Add(member);
		}

		/// <summary>
		/// Members travel by position; the name only documents the caller's code.
		/// </summary>
		public void AddMember(object member, string name)
		{
			mMembers.Add(member);
		}

		public object[] GetMembers()
		{
			return mMembers.ToArray();
		}
	}
}
