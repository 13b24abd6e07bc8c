/*
 * Holds eleven integer settings as plain get/set properties over private fields, with no
 * validation or conversion, so a new instance reads 0 everywhere. By name they fall into groups: a
 * lone Enable flag for face, then Enable, Intf and Hardware triples for the card, card-face and
 * ID-card-face variants, plus a single recCardFaceValue. No member reads another, so the object
 * keeps no rule linking the groups, and callers may set and read fields in any order.
 */
namespace FaceService.Models
{
    public class UIdentifyModel
    {
        /// <summary>
        /// Each property keeps any int as given, negatives included; nothing limits an Enable value
        /// to 0 or 1.
        /// </summary>
        private int _recModeFaceEnable;

        public int recModeFaceEnable
        {
            get
            {
                return _recModeFaceEnable;
            }
            set
            {
                _recModeFaceEnable = value;
            }
        }

        private int _recModeCardEnable;

        public int recModeCardEnable
        {
            get
            {
                return _recModeCardEnable;
            }
            set
            {
                _recModeCardEnable = value;
            }
        }

        /// <summary>
        /// Stored apart from recModeCardEnable, so setting it neither changes nor requires that
        /// flag.
        /// </summary>
        private int _recModeCardIntf;

        public int recModeCardIntf
        {
            get
            {
                return _recModeCardIntf;
            }
            set
            {
                _recModeCardIntf = value;
            }
        }

        private int _recModeCardHardware;

        public int recModeCardHardware
        {
            get
            {
                return _recModeCardHardware;
            }
            set
            {
                _recModeCardHardware = value;
            }
        }

        /// <summary>
        /// Mirrors the card group's three fields with its own backing fields, so the two groups can
        /// hold different values.
        /// </summary>
        private int _recModeCardFaceEnable;

        public int recModeCardFaceEnable
        {
            get
            {
                return _recModeCardFaceEnable;
            }
            set
            {
                _recModeCardFaceEnable = value;
            }
        }

        private int _recModeCardFaceIntf;

        public int recModeCardFaceIntf
        {
            get
            {
                return _recModeCardFaceIntf;
            }
            set
            {
                _recModeCardFaceIntf = value;
            }
        }

        private int _recModeCardFaceHardware;

        public int recModeCardFaceHardware
        {
            get
            {
                return _recModeCardFaceHardware;
            }
            set
            {
                _recModeCardFaceHardware = value;
            }
        }

        /// <summary>
        /// Third triple in the same pattern, again independent of the card and card-face values.
        /// </summary>
        private int _recModeIdCardFaceEnable;

        public int recModeIdCardFaceEnable
        {
            get
            {
                return _recModeIdCardFaceEnable;
            }
            set
            {
                _recModeIdCardFaceEnable = value;
            }
        }

        private int _recModeIdCardFaceIntf;

        public int recModeIdCardFaceIntf
        {
            get
            {
                return _recModeIdCardFaceIntf;
            }
            set
            {
                _recModeIdCardFaceIntf = value;
            }
        }

        private int _recModeIdCardFaceHardware;

        public int recModeIdCardFaceHardware
        {
            get
            {
                return _recModeIdCardFaceHardware;
            }
            set
            {
                _recModeIdCardFaceHardware = value;
            }
        }

        /// <summary>
        /// Falls outside the Enable/Intf/Hardware pattern and has no counterpart in the other
        /// groups.
        /// </summary>
        private int _recCardFaceValue;

        public int recCardFaceValue
        {
            get
            {
                return _recCardFaceValue;
            }
            set
            {
                _recCardFaceValue = value;
            }
        }
    }
}
