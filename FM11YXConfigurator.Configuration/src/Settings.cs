/*
 * Builds, once in the static constructor, the fixed list of configuration panels with each panel's
 * display name and control type. The GSM, DataAcquisitionModes and Features groups register their
 * children on the parent description, and then the same children are added to the flat array right
 * after their parent. ConfigControls therefore holds parents and children in one flat array, in
 * display order.
 */
using System.Collections.Generic;
using System.Linq;
using FM11YXConfigurator.Configuration.DataAcquisitionControls;

namespace FM11YXConfigurator.Configuration
{
    public static class Settings
    {
        /// <summary>
        /// Filled once by the static constructor. Being readonly fixes the array reference, but its
        /// elements can still be replaced.
        /// </summary>
        public static readonly ConfigControlDescription[] ConfigControls;

        static Settings()
        {
            List<ConfigControlDescription> controls = new List<ConfigControlDescription>();

            ConfigControlDescription system = new ConfigControlDescription("System", typeof(SystemUserControl));
            controls.Add(system);

            ConfigControlDescription records = new ConfigControlDescription("Records", typeof(RecordUserControl));
            controls.Add(records);

            ConfigControlDescription gsm = new ConfigControlDescription("GSM", typeof(GsmControl));

            ConfigControlDescription gprs = new ConfigControlDescription("GPRS", typeof(GprsUserControl));
            ConfigControlDescription sms = new ConfigControlDescription("SMS", typeof(SmsUserControl));
            ConfigControlDescription operatorList = new ConfigControlDescription("Operator list", typeof(OperatorListUserControl));

            // AddChild sets up the tree under GSM, and the AddRange below puts the same child
            // descriptions into the flat list.
            gsm.AddChild(gprs);
            gsm.AddChild(sms);
            gsm.AddChild(operatorList);
            controls.Add(gsm);

            // Inserts the GSM children directly after GSM, so the order is GSM, GPRS, SMS,
            // Operator list.
            controls.AddRange(gsm.Children);


            ConfigControlDescription dataAcquisitionModes = new ConfigControlDescription("DataAcquisitionModes", typeof(DataAcuisitionModesControl));

            ConfigControlDescription home = new ConfigControlDescription("Home", typeof(HomeUserControl));
            ConfigControlDescription roaming = new ConfigControlDescription("Roaming", typeof(RoamingUserControl));
            ConfigControlDescription unknown = new ConfigControlDescription("Unknown", typeof(UnknowUserControl));

            dataAcquisitionModes.AddChild(home);
            dataAcquisitionModes.AddChild(roaming);
            dataAcquisitionModes.AddChild(unknown);
            controls.Add(dataAcquisitionModes);

            controls.AddRange(dataAcquisitionModes.Children);

            ConfigControlDescription features = new ConfigControlDescription("Features", typeof(FeaturesControl));
            ConfigControlDescription scenarios = new ConfigControlDescription("Scenarios", typeof(ScenarioUserControl));
            ConfigControlDescription trip = new ConfigControlDescription("Trip", typeof(TripUserControl));
            ConfigControlDescription geofence = new ConfigControlDescription("Geofencing", typeof(GeofenceUserControl));
            ConfigControlDescription iButtons = new ConfigControlDescription("iButton List", typeof(IButtonListUserControl));

            features.AddChild(scenarios);
            features.AddChild(trip);
            features.AddChild(geofence);
            features.AddChild(iButtons);
            controls.Add(features);

            controls.AddRange(features.Children);

            // IO has no children and closes the list.
            ConfigControlDescription io = new ConfigControlDescription("IO", typeof(IOUserControl));

            controls.Add(io);

            ConfigControls = controls.ToArray();
        }
    }
}
