// Stand-in for the SPE accessory dispenser module (0x0201, part 008): the Dispenser object with its
// configured sources and their volumes; priming, flushing and dispensing take fluid from a source.
using System.Collections.Generic;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.SysCon;

namespace Quasavel.Stubs.Instrument
{
    public class SPEAccessoryDispenser : SPEAccessoryObject
    {
        public const ushort ModuleId = 0x201;
        public const ushort ObjectId = 0x5000;

        public enum PrimeState { PrimeNotReady = 0, PrimeReady = 1, Priming = 2 }

        /// <summary>
        /// One configured source (the SourceConfiguration structure of the proxies).
        /// </summary>
        public class Source
        {
            public byte Id;
            public bool SensorOperational;
            public bool Sensing;
            public float ContainerVolume;
            public float CurrentVolume;
            public float VolumeLimit;
            public bool DeionizedWater;
        }

        public readonly List<Source> mSources = new List<Source>();
        public bool mInitialized;
        public int mWaste = -1;
        public double mDispensed;
        public double mFlushed;

        public SPEAccessoryDispenser()
            : base("Dispenser", ModuleId, 1, ObjectId)
        {
        }

        [HoiParameterType(0, typeof(int), "waste", HoiParameterType.Direction.In)]
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void Initialize(int waste)
        {
            mWaste = waste;
            mInitialized = true;
        }

        [HoiParameterType(0, typeof(bool), "value", HoiParameterType.Direction.Out)]
        [HoiType(1, 2, HoiType.HoiMethodType.Status)]
        public void IsInitialized(out bool value)
        {
            value = mInitialized;
        }

        [HoiParameterType(0, typeof(PrimeState), "value", HoiParameterType.Direction.Out)]
        [HoiType(1, 3, HoiType.HoiMethodType.Status)]
        public void GetPrimeState(out PrimeState value)
        {
            value = mInitialized ? PrimeState.PrimeReady : PrimeState.PrimeNotReady;
        }

        [HoiParameterType(0, typeof(byte), "source", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(double), "volume", HoiParameterType.Direction.In)]
        [HoiParameterType(2, typeof(double), "flowRate", HoiParameterType.Direction.In)]
        [HoiParameterType(3, typeof(int), "waste", HoiParameterType.Direction.In)]
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public void Prime(byte source, double volume, double flowRate, int waste)
        {
            Take(4, source, volume);
            mWaste = waste;
        }

        [HoiParameterType(0, typeof(double), "volume", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(double), "flowRate", HoiParameterType.Direction.In)]
        [HoiParameterType(2, typeof(int), "waste", HoiParameterType.Direction.In)]
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void Flush(double volume, double flowRate, int waste)
        {
            CheckInitialized(5);
            mFlushed += volume;
            mWaste = waste;
        }

        [HoiParameterType(0, typeof(byte), "source", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(double), "volume", HoiParameterType.Direction.In)]
        [HoiParameterType(2, typeof(double), "flowRate", HoiParameterType.Direction.In)]
        [HoiParameterType(3, typeof(float), "needleOffset", HoiParameterType.Direction.In)]
        [HoiType(1, 6, HoiType.HoiMethodType.Command)]
        public void Dispense(byte source, double volume, double flowRate, float needleOffset)
        {
            Take(6, source, volume);
            mDispensed += volume;
        }

        /// <summary>
        /// Dispense into the wells at the offsets given; 0xF11 when no offsets are given.
        /// </summary>
        [HoiParameterType(0, typeof(byte), "source", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(double), "volume", HoiParameterType.Direction.In)]
        [HoiParameterType(2, typeof(double), "flowRate", HoiParameterType.Direction.In)]
        [HoiParameterType(3, typeof(float), "needleOffset", HoiParameterType.Direction.In)]
        [HoiParameterType(4, typeof(float), "edgeToWellOffset", HoiParameterType.Direction.In)]
        [HoiParameterType(5, typeof(float[]), "wellToWellOffsets", HoiParameterType.Direction.In)]
        [HoiType(1, 7, HoiType.HoiMethodType.Command)]
        public void Dispense(byte source, double volume, double flowRate, float needleOffset, float edgeToWellOffset, float[] wellToWellOffsets)
        {
            DispenseToWells(7, source, volume, wellToWellOffsets);
        }

        [HoiParameterType(0, typeof(byte), "source", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(double), "volume", HoiParameterType.Direction.In)]
        [HoiParameterType(2, typeof(double), "flowRateAspirate", HoiParameterType.Direction.In)]
        [HoiParameterType(3, typeof(double), "flowRateDispense", HoiParameterType.Direction.In)]
        [HoiParameterType(4, typeof(float), "needleOffset", HoiParameterType.Direction.In)]
        [HoiParameterType(5, typeof(float), "edgeToWellOffset", HoiParameterType.Direction.In)]
        [HoiParameterType(6, typeof(float[]), "wellToWellOffsets", HoiParameterType.Direction.In)]
        [HoiParameterType(7, typeof(ushort), "delayBetweenAspirateAndDispense", HoiParameterType.Direction.In)]
        [HoiParameterType(8, typeof(ushort), "delayBetweenDispenses", HoiParameterType.Direction.In)]
        [HoiType(1, 11, HoiType.HoiMethodType.Command)]
        public void Dispense(byte source, double volume, double flowRateAspirate, double flowRateDispense, float needleOffset, float edgeToWellOffset, float[] wellToWellOffsets, ushort delayBetweenAspirateAndDispense, ushort delayBetweenDispenses)
        {
            DispenseToWells(11, source, volume, wellToWellOffsets);
        }

        [HoiParameterType(0, typeof(StructureWrapper[]), "sources", HoiParameterType.Direction.In)]
        [HoiType(1, 8, HoiType.HoiMethodType.Command)]
        public void SetConfiguredSources(StructureWrapper[] sources)
        {
            lock (mSources)
            {
                mSources.Clear();
                foreach (StructureWrapper wrapper in sources)
                {
                    object[] m = wrapper.GetMembers();
                    Source source = new Source();
                    source.Id = (byte)m[0];
                    source.SensorOperational = (bool)m[1];
                    source.Sensing = (bool)m[2];
                    source.ContainerVolume = (float)m[3];
                    source.CurrentVolume = (float)m[4];
                    source.VolumeLimit = (float)m[5];
                    source.DeionizedWater = (bool)m[7];
                    mSources.Add(source);
                }
            }
        }

        [HoiParameterType(0, typeof(StructureWrapper[]), "sources", HoiParameterType.Direction.Out)]
        [HoiType(1, 9, HoiType.HoiMethodType.Status)]
        public void GetConfiguredSources(out StructureWrapper[] sources)
        {
            List<StructureWrapper> wrappers = new List<StructureWrapper>();
            lock (mSources)
            {
                foreach (Source source in mSources)
                {
                    StructureWrapper wrapper = new StructureWrapper("SourceConfiguration");
                    wrapper.AddMember(source.Id);
                    wrapper.AddMember(source.SensorOperational);
                    wrapper.AddMember(source.Sensing);
                    wrapper.AddMember(source.ContainerVolume);
                    wrapper.AddMember(source.CurrentVolume);
                    wrapper.AddMember(source.VolumeLimit);
                    wrapper.AddMember(source.CurrentVolume > source.VolumeLimit);
                    wrapper.AddMember(source.DeionizedWater);
                    wrappers.Add(wrapper);
                }
            }
            sources = wrappers.ToArray();
        }

        private void DispenseToWells(ushort actionId, byte source, double volume, float[] wellToWellOffsets)
        {
            if (wellToWellOffsets == null || wellToWellOffsets.Length == 0)
            {
                throw Error(1, actionId, 0xF11);
            }
            Take(actionId, source, volume);
            mDispensed += volume;
        }

        private void CheckInitialized(ushort actionId)
        {
            if (!mInitialized)
            {
                throw Error(1, actionId, 0xF02);
            }
        }

        /// <summary>
        /// Takes volume from a configured source: 0xF04 for a source not configured, 0xF06 when
        /// the source holds too little above its limit.
        /// </summary>
        private void Take(ushort actionId, byte id, double volume)
        {
            CheckInitialized(actionId);
            lock (mSources)
            {
                Source source = mSources.Find(s => s.Id == id);
                if (source == null)
                {
                    throw Error(1, actionId, 0xF04);
                }
                if (source.CurrentVolume - volume < source.VolumeLimit)
                {
                    throw Error(1, actionId, 0xF06);
                }
                source.CurrentVolume -= (float)volume;
            }
        }
    }
}
