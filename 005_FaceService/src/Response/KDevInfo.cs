/*
 * Carries a device's descriptive details (name, model, serial, firmware, algorithm, license, chip
 * and version strings), plus a channel count and a login flag. Every property reads and writes its
 * private field directly, with no validation or conversion, so values come back exactly as they
 * were assigned.
 */
using System.Runtime;

namespace FaceService.Response
{
    public class KDevInfo
    {
        /// <summary>
        /// Unset string fields stay null, so callers reading any of them must handle a missing
        /// value.
        /// </summary>
        private string _device_name;

        private string _device_model;
        /// <summary>
        /// An int, so a channel count left unset reads as 0, the same as an explicit zero.
        /// </summary>
        private int _channel_number;
        private string _device_code;
        private string _video_format;
        private string _hardware_version;
        private string _device_sn;
        private string _firmware_date;
        private string _firmware_version;
        private string _algorithm_version;
        /// <summary>
        /// Kept as an opaque string; nothing here parses or checks it.
        /// </summary>
        private string _license_key;
        private string _model_version;
        private string _rom_version;

        /// <summary>
        /// Web and megconnect versions are held as separate strings from the firmware and ROM
        /// versions above.
        /// </summary>
        private string _web_version;
        private string _megconnect_version;
        /// <summary>
        /// Defaults to false when never assigned, which cannot be told apart from an explicit
        /// false.
        /// </summary>
        private bool _active_login;

        private string _algorithm_license;
        private string _chip;
        private string _default_language;

        public string device_name { get => _device_name; set => _device_name = value; }
        public string device_model { get => _device_model; set => _device_model = value; }
        public int channel_number { get => _channel_number; set => _channel_number = value; }
        public string device_code { get => _device_code; set => _device_code = value; }
        public string video_format { get => _video_format; set => _video_format = value; }
        public string hardware_version { get => _hardware_version; set => _hardware_version = value; }
        public string device_sn { get => _device_sn; set => _device_sn = value; }
        public string firmware_date { get => _firmware_date; set => _firmware_date = value; }
        public string firmware_version { get => _firmware_version; set => _firmware_version = value; }
        public string algorithm_version { get => _algorithm_version; set => _algorithm_version = value; }
        public string license_key { get => _license_key; set => _license_key = value; }
        public string model_version { get => _model_version; set => _model_version = value; }
        public string rom_version { get => _rom_version; set => _rom_version = value; }
        public string web_version { get => _web_version; set => _web_version = value; }
        public string megconnect_version { get => _megconnect_version; set => _megconnect_version = value; }
        public bool active_login { get => _active_login; set => _active_login = value; }
        public string algorithm_license { get => _algorithm_license; set => _algorithm_license = value; }
        public string chip { get => _chip; set => _chip = value; }
        public string default_language { get => _default_language; set => _default_language = value; }
    }
}
