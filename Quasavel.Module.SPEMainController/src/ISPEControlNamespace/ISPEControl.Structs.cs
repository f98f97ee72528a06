namespace Quasavel.SPEMainController.ISPEControlNamespace
{
    /// <summary>
    /// Exported to COM with a fixed GUID, and structs use sequential layout by default, so
    /// reordering, adding or retyping fields changes the layout COM clients see.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("EB429CEB-D8C0-46DD-97BB-FA597143B810")]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public struct SPEControlPoint
    {
        public float Duration;
        public SPEControlPointType Type;
        public float Value;

        public SPEControlPoint(float duration, SPEControlPointType type, float value)
        {
            Duration = duration;
            Type = type;
            Value = value;
        }

        public override bool Equals(object obj) { return obj is SPEControlPoint && this == (SPEControlPoint)obj; }
        public static bool operator == (SPEControlPoint left, SPEControlPoint right)
        {
            // Plain float comparison: a NaN field makes a value unequal to itself, and 0.0 equals
            // -0.0.
            return (left.Duration == right.Duration && left.Type == right.Type && left.Value == right.Value);
        }

        public static bool operator != (SPEControlPoint left, SPEControlPoint right) { return !(left == right); }

        /// <summary>
        /// Each float is truncated toward zero before summing, so nearby values share a hash:
        /// Duration 2.7, Type 1, Value -3.5 gives 2 + 1 + -3 = 0. Values equal under == always
        /// truncate alike, so equal values hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            long overallHash = 0;
            // The int is sign-extended to long, masked to its low 32 bits, then cast back, so -1
            // stays -1 in the default unchecked context. The long sum wraps to 32 bits only at the
            // end.
            overallHash = overallHash + (System.Int32)(0xffffffff & (System.Int32)Duration);
            overallHash = overallHash + (System.Int32)(0xffffffff & (System.Int32)Type);
            overallHash = overallHash + (System.Int32)(0xffffffff & (System.Int32)Value);

            return (System.Int32)(0xffffffff & overallHash);
        }
    }

	[System.Runtime.InteropServices.GuidAttribute("9DD4B6A5-A131-4E5F-A673-F12FED00FD3B")]
	[System.Runtime.InteropServices.ComVisibleAttribute(true)]
	public struct SPEControlPointRanges
	{
		public float MinFlowPerWell;
		public float MaxFlowPerWell;
		public float MinPressurePerWell;
		public float MaxPressurePerWell;

		public SPEControlPointRanges(float minFlowPerWell, float maxFlowPerWell, float minPressurePerWell, float maxPressurePerWell)
		{
			MinFlowPerWell = minFlowPerWell;
			MaxFlowPerWell = maxFlowPerWell;
			MinPressurePerWell = minPressurePerWell;
			MaxPressurePerWell = maxPressurePerWell;
		}

		public override bool Equals(object obj) { return obj is SPEControlPointRanges && this == (SPEControlPointRanges)obj; }
		public static bool operator == (SPEControlPointRanges left, SPEControlPointRanges right)
		{
			return (left.MinFlowPerWell == right.MinFlowPerWell && 
			        left.MaxFlowPerWell == right.MaxFlowPerWell && 
			        left.MinPressurePerWell == right.MinPressurePerWell && 
			        left.MaxPressurePerWell == right.MaxPressurePerWell);
		}

		public static bool operator != (SPEControlPointRanges left, SPEControlPointRanges right) { return !(left == right); }

		public override int GetHashCode()
		{
			long overallHash = 0;
			// Same truncating sum as the control point: ranges that differ only in fractions of a
			// unit hash alike.
			overallHash = overallHash + (System.Int32)(0xffffffff & (System.Int32)MinFlowPerWell);
			overallHash = overallHash + (System.Int32)(0xffffffff & (System.Int32)MaxFlowPerWell);
			overallHash = overallHash + (System.Int32)(0xffffffff & (System.Int32)MinPressurePerWell);
			overallHash = overallHash + (System.Int32)(0xffffffff & (System.Int32)MaxPressurePerWell);

			return (System.Int32)(0xffffffff & overallHash);
		}
	}

    [System.Runtime.InteropServices.GuidAttribute("F7393BBA-6C55-4782-A5BE-6E1C9B54171C")]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public struct SPEControlStateChangedEventData
    {
        public SPEControlStatesId PreviousState;
        public SPEControlStatesId CurrentState;

        public SPEControlStateChangedEventData(SPEControlStatesId previousState, SPEControlStatesId currentState)
        {
            PreviousState = previousState;
            CurrentState = currentState;
        }

        public override bool Equals(object obj) { return obj is SPEControlStateChangedEventData && this == (SPEControlStateChangedEventData)obj; }
        public static bool operator == (SPEControlStateChangedEventData left, SPEControlStateChangedEventData right)
        {
            return (left.PreviousState == right.PreviousState && left.CurrentState == right.CurrentState);
        }

        public static bool operator != (SPEControlStateChangedEventData left, SPEControlStateChangedEventData right) { return !(left == right); }

        public override int GetHashCode()
        {
            long overallHash = 0;
            overallHash = overallHash + (System.Int32)(0xffffffff & (System.Int32)PreviousState);
            overallHash = overallHash + (System.Int32)(0xffffffff & (System.Int32)CurrentState);

            return (System.Int32)(0xffffffff & overallHash);
        }
    }

	[System.Runtime.InteropServices.GuidAttribute("58BEA525-22AC-4584-A644-B0820867F9D9")]
	[System.Runtime.InteropServices.ComVisibleAttribute(true)]
	public struct ManifoldInfo
	{
		public string SerialNumber;
		public string CalibrationDate;
		public uint NumberOfPorts;

		/// <summary>
		/// Non-null strings hold only for values built here; default(ManifoldInfo) has null
		/// strings, and Encoding.ASCII.GetBytes throws on null when hashing them.
		/// </summary>
		public ManifoldInfo(string serialNumber, string calibrationDate, uint numberOfPorts)
		{
			if(serialNumber == null)
			{
				throw new System.ArgumentException("Parameter cannot be null.", "serialNumber");
			}
			if(calibrationDate == null)
			{
				throw new System.ArgumentException("Parameter cannot be null.", "calibrationDate");
			}
			
			SerialNumber = serialNumber;
			CalibrationDate = calibrationDate;
			NumberOfPorts = numberOfPorts;
		}
		
		public override bool Equals(object obj) { return obj is ManifoldInfo && this == (ManifoldInfo)obj; }
		public static bool operator == (ManifoldInfo left, ManifoldInfo right)
		{
			// String == is ordinal and case-sensitive.
			return (left.SerialNumber == right.SerialNumber && left.CalibrationDate == right.CalibrationDate && left.NumberOfPorts == right.NumberOfPorts);
		}
		
		public static bool operator != (ManifoldInfo left, ManifoldInfo right) { return !(left == right); }
		
		public override int GetHashCode()
		{
			long overallHash = 0;
			// ASCII turns every non-ASCII character into '?', so serial numbers that differ only
			// there hash alike while still comparing unequal.
			overallHash = overallHash + Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.Add(System.Text.Encoding.ASCII.GetBytes(SerialNumber));
			overallHash = overallHash + Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.Add(System.Text.Encoding.ASCII.GetBytes(CalibrationDate));
			// A port count above Int32.MaxValue wraps to a negative term.
			overallHash = overallHash + (System.Int32)(0xffffffff & NumberOfPorts);

			return (System.Int32)(0xffffffff & overallHash);
		}
	}

    [System.Runtime.InteropServices.GuidAttribute("91C19019-4172-4A30-96A6-C0FB25D2DC24")]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public struct AirflowSensorEventData
    {
        public float AirFlow;

        public AirflowSensorEventData(float airFlow)
        {
            AirFlow = airFlow;
        }

        public override bool Equals(object obj) { return obj is AirflowSensorEventData && this == (AirflowSensorEventData)obj; }
        public static bool operator == (AirflowSensorEventData left, AirflowSensorEventData right)
        {
            return (left.AirFlow == right.AirFlow);
        }

        public static bool operator != (AirflowSensorEventData left, AirflowSensorEventData right) { return !(left == right); }

        public override int GetHashCode()
        {
            long overallHash = 0;
            overallHash = overallHash + (System.Int32)(0xffffffff & (System.Int32)AirFlow);

            return (System.Int32)(0xffffffff & overallHash);
        }
    }

}
