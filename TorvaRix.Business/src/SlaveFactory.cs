/*
 * Maps each entity type to the controller type that handles it and builds controllers on request.
 * The static map is filled with twelve pairs on the first Create call that finds it empty. Create
 * then looks up typeof(T) and instantiates the mapped controller, so every call returns a new
 * controller object.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using TorvaRix.Entities;
using NLog;

namespace TorvaRix.Business
{
    public class SlaveFactory
    {

        private static Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly Dictionary<Type, Type> supportedSlaves = new Dictionary<Type, Type>();

        /// <summary>
        /// The new() constraint ensures Activator.CreateInstance finds a parameterless constructor.
        /// Dictionary.Add throws ArgumentException if the same T is registered twice.
        /// </summary>
        private static void AddSlaveProvider<T, TSlave>() where TSlave : SlaveController<T>, new()
        {
            supportedSlaves.Add(typeof(T), typeof(TSlave));
        }

        public static SlaveController<T> Create<T>()
        {
            if (supportedSlaves.Count == 0) { LoadSuppoertedSlaves(); }

            // An unregistered T makes the dictionary indexer throw KeyNotFoundException. The cast
            // succeeds because each registered controller type derives from SlaveController<T>.
            return (SlaveController<T>)Activator.CreateInstance(supportedSlaves[typeof(T)]);
        }

        private static void LoadSuppoertedSlaves()
        {
            AddSlaveProvider<S2350, S2350Controller>();
            AddSlaveProvider<S2551, S2551Controller>();
            AddSlaveProvider<S2450, S2450Controller>();
            AddSlaveProvider<S2250, S2250Controller>();
            AddSlaveProvider<S2841, S2841Controller>();
            AddSlaveProvider<S2850, S2850Controller>();
            AddSlaveProvider<T9900Instrument, T9900InstrumentController>();
            AddSlaveProvider<S2750, S2750Controller>();
            AddSlaveProvider<S2610, S2610Controller>();
            AddSlaveProvider<S2751, S2751Controller>();
            AddSlaveProvider<S2591, S2591Controller>();
            AddSlaveProvider<S2580, S2580Controller>();
        }
    }
}
