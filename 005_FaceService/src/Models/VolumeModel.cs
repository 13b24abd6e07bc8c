/*
 * Wraps a single integer audioVolume with no range check, so any int, negatives included, is kept.
 */
namespace FaceService.Models
{
    public class VolumeModel
    {
        private int _audioVolume;

        public int audioVolume
        {
            get
            {
                return _audioVolume;
            }
            set
            {
                _audioVolume = value;
            }
        }
    }
}
