/*
 * Pairs a device time held as an int with a time zone held as a double, so fractional zone values
 * are kept.
 */
using System.Runtime;

namespace FaceService.Response
{
    public class KDevTime
    {
        private int _device_time;
        private double _time_zone;

        public int device_time { get => _device_time; set => _device_time = value; }
        public double time_zone { get => _time_zone; set => _time_zone = value; }
    }
}
