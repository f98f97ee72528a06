/*
 * Declares attributes that tag interfaces and methods with HOI metadata: an interface marker, a
 * method's interface ID, method ID and status or command kind, and parameter descriptions. Each
 * class only stores its constructor arguments and hands them back through properties.
 */
using System;
using System.Diagnostics;

namespace Quasavel.Components.TransportLayer.SysCon
{
	// marks an interface as a HOI interface
	[AttributeUsage(AttributeTargets.Interface)]
	public class HoiInterface : Attribute
	{
		public HoiInterface()
		{
		}
	}

	// describes the HOI identification of a method
	[AttributeUsage(AttributeTargets.Method)]
	public class HoiType : Attribute
	{
		/// <summary>
		/// Status is 0 and Command is 3, set explicitly, so these numbers stay fixed if members are
		/// added or reordered.
		/// </summary>
		public enum HoiMethodType { Status = 0, Command = 3 }

		// members
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte mInterfaceID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort mMethodID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private HoiMethodType mType;

		//constructor
		public HoiType(byte interfaceID, ushort methodID, HoiMethodType type)
		{
			mInterfaceID = interfaceID;
			mMethodID = methodID;
			mType = type;
		}

		public byte InterfaceID
		{
			get { return mInterfaceID; }
			// The setter is internal, so code outside this assembly can only read the value given
			// to the constructor.
			internal set { mInterfaceID = value; }
		}

		public ushort MethodID
		{
			get { return mMethodID; }
			internal set { mMethodID = value; }
		}

		public HoiMethodType Type
		{
			get { return mType; }
			internal set { mType = value; }
		}
	}

	// describes a parameter of a HOI method
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
	public class HoiParameterType : Attribute
	{
		/// <summary>
		/// AllowMultiple lets one method carry several of these, each with its own index, type,
		/// name and direction.
		/// </summary>
		public enum Direction { In = 0, Out = 1, InOut = 2, RetVal = 3 }

		// members
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int mIndex;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string mName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Type mType;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Direction mDirection;

		//constructor
		public HoiParameterType(int index, System.Type type, string name, Direction direction)
		{
			mIndex = index;
			mName = name;
			mType = type;
			mDirection = direction;
		}

		/// <summary>
		/// These getters are internal, unlike HoiType's public ones, so only this assembly can read
		/// a parameter description.
		/// </summary>
		internal int Index
		{
			get { return mIndex; }
		}

		internal string Name
		{
			get { return mName; }
		}

		internal System.Type Type
		{
			get { return mType; }
		}

		internal Direction ParamDirection
		{
			get { return mDirection; }
		}
	}
}
