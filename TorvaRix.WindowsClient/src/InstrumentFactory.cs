/*
 * Creates the editor control for a given MSInstrumentType from a static map of instrument type to
 * control type. The map is filled with twelve registrations the first time Create finds it empty,
 * and Create then instantiates the mapped type through its parameterless constructor.
 */
using System.Collections.Generic;
using TorvaRix.Entities;
using TorvaRix.WindowsClient.Controls;
using NLog;

namespace TorvaRix.WindowsClient
{
    public class InstrumentFactory
    {
        private static NLog.Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Shared by all callers; each instrument type may be registered once, since Dictionary.Add
        /// throws on a duplicate key.
        /// </summary>
        private static readonly Dictionary<T9900Instrument.MSInstrumentType, 
            System.Type> supportedInstruments = new Dictionary<T9900Instrument.MSInstrumentType, System.Type>();

        /// <summary>
        /// The T9900Base and new() constraints make sure the stored type can be built by
        /// Activator.CreateInstance and cast back to T9900Base in Create.
        /// </summary>
        private static void AddInstrumentProvider<TGui>( T9900Instrument.MSInstrumentType instrumentType)
            where TGui : T9900Base,new()
        {
            supportedInstruments.Add(instrumentType, typeof (TGui));
        }

        public static T9900Base Create(T9900Instrument.MSInstrumentType instrumentType)
        {
            //Load supported instruments on first use
            if (supportedInstruments.Count == 0)
            {
                InstrumentFactory.LoadSuppoertedInstruments();
            }


            // A type with no registration makes the indexer throw KeyNotFoundException.
            var instrument = (T9900Base)System.Activator.CreateInstance(supportedInstruments[instrumentType]);
           

            return instrument;

        }

        /// <summary>
        /// Every value that Form9900_Load offers in its combo needs an entry here, or selecting it
        /// fails in Create.
        /// </summary>
        private static void LoadSuppoertedInstruments()
        {
            AddInstrumentProvider<ConductivityInstrumentGUI>(T9900Instrument.MSInstrumentType.Conductivity);
            AddInstrumentProvider<FlowInstrumentGUI>(T9900Instrument.MSInstrumentType.Flow);
            AddInstrumentProvider<GenericInstrumentGUI>(T9900Instrument.MSInstrumentType.Generic420);
            AddInstrumentProvider<LevelInstrumentGUI>(T9900Instrument.MSInstrumentType.Level);
            AddInstrumentProvider<ORPInstrumentGUI>(T9900Instrument.MSInstrumentType.ORP);
            AddInstrumentProvider<PHInstrumentGUI>(T9900Instrument.MSInstrumentType.pH);
            AddInstrumentProvider<PressureInstrumentGUI>(T9900Instrument.MSInstrumentType.Pressure);
            AddInstrumentProvider<SalinityInstrumentGUI>(T9900Instrument.MSInstrumentType.Salinity);
            AddInstrumentProvider<TemperatureInstrumentGUI>(T9900Instrument.MSInstrumentType.Temperature);
            AddInstrumentProvider<FactoryInstrumentGUI>(T9900Instrument.MSInstrumentType.Factory);
            AddInstrumentProvider<BatchInstrumentGUI>(T9900Instrument.MSInstrumentType.Batch);
            AddInstrumentProvider<DissolvedOxygenGUI>(T9900Instrument.MSInstrumentType.DissolvedOxygen);

        }
    }
}
