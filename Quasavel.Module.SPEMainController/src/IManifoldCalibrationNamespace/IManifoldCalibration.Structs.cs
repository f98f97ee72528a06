using System;

namespace Quasavel.SPEMainController.IManifoldCalibrationNamespace
{
    /// <summary>
    /// COM clients identify this struct by this GUID, and its field order and types form the
    /// sequential layout they marshal. Keep both stable.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("720F7EA4-5B87-4C59-A464-3FB583F445EF")]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public struct PredictiveGain
    {
        public System.Single DesiredPSIGOutput;
        public System.Int32 KoValue;
        public System.UInt32 RampUpStabilizationTimeMS;
        public System.UInt32 RampDownStabilizationTimeMS;
        public System.UInt32 SPELValue;
        
        public PredictiveGain(System.Single desiredPSIGOutput, System.Int32 koValue, System.UInt32 rampUpStabilizationTimeMS, System.UInt32 rampDownStabilizationTimeMS, System.UInt32 spelValue)
        {
            this.DesiredPSIGOutput = desiredPSIGOutput;
            this.KoValue = koValue;
            this.RampUpStabilizationTimeMS = rampUpStabilizationTimeMS;
            this.RampDownStabilizationTimeMS = rampDownStabilizationTimeMS;
            this.SPELValue = spelValue;
        }
        public override bool Equals(object obj)
        {
            return obj is PredictiveGain && this == (PredictiveGain)obj;
        }
        public static bool operator ==(PredictiveGain left, PredictiveGain right)
        {
            // Floats compare exactly, so a NaN DesiredPSIGOutput makes a value unequal to itself,
            // while 0.0 and -0.0 compare equal.
            return (left.DesiredPSIGOutput == right.DesiredPSIGOutput)
                && (left.KoValue == right.KoValue)
                && (left.RampUpStabilizationTimeMS == right.RampUpStabilizationTimeMS)
                && (left.RampDownStabilizationTimeMS == right.RampDownStabilizationTimeMS)
                && (left.SPELValue == right.SPELValue);
        }
        public static bool operator != (PredictiveGain left, PredictiveGain right)
        {
            return !(left == right);
        }
        public override int GetHashCode()
        {
            // The hash is the sum of the fields, so values with the same numbers in different
            // fields collide. Equality still tells them apart.
            long hashResult = 0;
            // The cast truncates toward zero, so 2.1 and 2.9 psig hash alike. Equal floats,
            // including 0.0 and -0.0, always truncate to the same integer, which keeps the hash
            // consistent with ==.
            hashResult += (Int32)(0xffffffff & (Int32)this.DesiredPSIGOutput);
            // A negative KoValue survives the mask and cast unchanged, e.g. -1 contributes -1.
            hashResult += (Int32)(0xffffffff & this.KoValue);
            // A uint above Int32.MaxValue is reinterpreted, e.g. 0xFFFFFFFF contributes -1.
            hashResult += (Int32)(0xffffffff & this.RampUpStabilizationTimeMS);
            hashResult += (Int32)(0xffffffff & this.RampDownStabilizationTimeMS);
            hashResult += (Int32)(0xffffffff & this.SPELValue);
            // A long sum of a few Int32 terms cannot overflow. Only the low 32 bits are kept, e.g.
            // Int32.MaxValue twice gives 4294967294, returned as -2.
            return (int)(0xffffffff & hashResult);
        }
    }
    
    /// <summary>
    /// This GUID and the field layout are fixed for COM clients, as for PredictiveGain.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("824FE90D-9B9F-496D-B874-38CEACB2E8F7")]
    public struct PIDParameters
    {
        public System.UInt32 Kp;
        public System.UInt32 Ki;
        public System.UInt32 Kd;
        public System.UInt32 Ks;
        public System.UInt32 Il;
        public System.UInt32 ISD;
        
        public PIDParameters(System.UInt32 kp, System.UInt32 ki, System.UInt32 kd, System.UInt32 ks, System.UInt32 il, System.UInt32 isd)
        {
            this.Kp = kp;
            this.Ki = ki;
            this.Kd = kd;
            this.Ks = ks;
            this.Il = il;
            this.ISD = isd;
        }
        public override bool Equals(object obj)
        {
            return obj is PIDParameters && this == (PIDParameters)obj;
        }
        public static bool operator ==(PIDParameters left, PIDParameters right)
        {
            return (left.Kp == right.Kp)
                && (left.Ki == right.Ki)
                && (left.Kd == right.Kd)
                && (left.Ks == right.Ks)
                && (left.Il == right.Il)
                && (left.ISD == right.ISD);
        }
        public static bool operator != (PIDParameters left, PIDParameters right)
        {
            return !(left == right);
        }
        public override int GetHashCode()
        {
            // Uses the same additive scheme as PredictiveGain, with six uint terms each
            // reinterpreted as Int32.
            long hashResult = 0;
            hashResult += (Int32)(0xffffffff & this.Kp);
            hashResult += (Int32)(0xffffffff & this.Ki);
            hashResult += (Int32)(0xffffffff & this.Kd);
            hashResult += (Int32)(0xffffffff & this.Ks);
            hashResult += (Int32)(0xffffffff & this.Il);
            hashResult += (Int32)(0xffffffff & this.ISD);
            return (int)(0xffffffff & hashResult);
        }
    }
    
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("D715A1E9-BFA1-46DD-8508-CD7D7D99BF99")]
    public struct FlowCalibrationPoint
    {
        public System.Single ManifoldPressure;
        public System.Single Flow;
        
        public FlowCalibrationPoint(System.Single manifoldPressure, System.Single flow)
        {
            this.ManifoldPressure = manifoldPressure;
            this.Flow = flow;
        }
        public override bool Equals(object obj)
        {
            return obj is FlowCalibrationPoint && this == (FlowCalibrationPoint)obj;
        }
        public static bool operator ==(FlowCalibrationPoint left, FlowCalibrationPoint right)
        {
            // Pressures and flows must match exactly; points that differ only by float rounding
            // compare unequal.
            return (left.ManifoldPressure == right.ManifoldPressure)
                && (left.Flow == right.Flow);
        }
        public static bool operator != (FlowCalibrationPoint left, FlowCalibrationPoint right)
        {
            return !(left == right);
        }
        public override int GetHashCode()
        {
            long hashResult = 0;
            // Each coordinate truncates before summing, so (1.5, 2.5) and (2.9, 1.1) both hash to
            // 3.
            hashResult += (Int32)(0xffffffff & (Int32)this.ManifoldPressure);
            hashResult += (Int32)(0xffffffff & (Int32)this.Flow);
            return (int)(0xffffffff & hashResult);
        }
    }
    
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("8F794019-8B82-4EC1-B32A-4C8B9871EB2F")]
    public struct ManifoldCalibrationDataInfo
    {
        public System.UInt32 MaximumManifoldCalibrationPoints;
        public System.UInt32 CurrentManifoldCalibrationPoints;
        public System.UInt32 MaximumStandardCurvePoints;
        public System.UInt32 CurrentStandardCurvePoints;
        public System.UInt32 MaximumPredictiveGainEntries;
        public System.UInt32 CurrentPredictiveGainEntries;
        
        /// <summary>
        /// Counts are stored as given; nothing here ties a Current count to its Maximum.
        /// </summary>
        public ManifoldCalibrationDataInfo(System.UInt32 maximumManifoldCalibrationPoints, System.UInt32 currentManifoldCalibrationPoints, System.UInt32 maximumStandardCurvePoints, System.UInt32 currentStandardCurvePoints, System.UInt32 maximumPredictiveGainEntries, System.UInt32 currentPredictiveGainEntries)
        {
            this.MaximumManifoldCalibrationPoints = maximumManifoldCalibrationPoints;
            this.CurrentManifoldCalibrationPoints = currentManifoldCalibrationPoints;
            this.MaximumStandardCurvePoints = maximumStandardCurvePoints;
            this.CurrentStandardCurvePoints = currentStandardCurvePoints;
            this.MaximumPredictiveGainEntries = maximumPredictiveGainEntries;
            this.CurrentPredictiveGainEntries = currentPredictiveGainEntries;
        }
        public override bool Equals(object obj)
        {
            return obj is ManifoldCalibrationDataInfo && this == (ManifoldCalibrationDataInfo)obj;
        }
        public static bool operator ==(ManifoldCalibrationDataInfo left, ManifoldCalibrationDataInfo right)
        {
            return (left.MaximumManifoldCalibrationPoints == right.MaximumManifoldCalibrationPoints)
                && (left.CurrentManifoldCalibrationPoints == right.CurrentManifoldCalibrationPoints)
                && (left.MaximumStandardCurvePoints == right.MaximumStandardCurvePoints)
                && (left.CurrentStandardCurvePoints == right.CurrentStandardCurvePoints)
                && (left.MaximumPredictiveGainEntries == right.MaximumPredictiveGainEntries)
                && (left.CurrentPredictiveGainEntries == right.CurrentPredictiveGainEntries);
        }
        public static bool operator != (ManifoldCalibrationDataInfo left, ManifoldCalibrationDataInfo right)
        {
            return !(left == right);
        }
        public override int GetHashCode()
        {
            long hashResult = 0;
            hashResult += (Int32)(0xffffffff & this.MaximumManifoldCalibrationPoints);
            hashResult += (Int32)(0xffffffff & this.CurrentManifoldCalibrationPoints);
            hashResult += (Int32)(0xffffffff & this.MaximumStandardCurvePoints);
            hashResult += (Int32)(0xffffffff & this.CurrentStandardCurvePoints);
            hashResult += (Int32)(0xffffffff & this.MaximumPredictiveGainEntries);
            hashResult += (Int32)(0xffffffff & this.CurrentPredictiveGainEntries);
            return (int)(0xffffffff & hashResult);
        }
    }
}
