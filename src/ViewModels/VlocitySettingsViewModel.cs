using System;

namespace Zalvodor.ViewModels
{
    /// <summary>
    /// The settings that the settings controls show and edit.
    /// </summary>
    public class VlocitySettingsViewModel
    {
        public string ProxyPassword { get; set; }

        /// <summary>
        /// The address of the telemetry privacy page.
        /// </summary>
        public string TelemetryPrivacyUrl { get; set; }

        /// <summary>
        /// Whether system monitoring is on.
        /// </summary>
        public bool SystemMonitoringEnabled { get; set; }

        /// <summary>
        /// The opposite of SystemMonitoringEnabled, for the radio button that turns monitoring off.
        /// </summary>
        public bool SystemMonitoringDisabled
        {
            get
            {
                return !SystemMonitoringEnabled;
            }
            set
            {
                SystemMonitoringEnabled = !value;
            }
        }

        /// <summary>
        /// Raised by Activate, each time the settings are shown again.
        /// </summary>
        public event Action Activated;

        /// <summary>
        /// Called by the host each time it shows the settings again; raises Activated.
        /// </summary>
        public void Activate()
        {
            Activated?.Invoke();
        }
    }
}
