/*
 * Carries four integer paging values, index, length, size and total, as plain properties with no
 * checks between them.
 */
namespace FaceService.Models
{
    public class UPageInfo
    {
        /// <summary>
        /// Nothing relates index to total or size to length; a new instance holds 0 in all four,
        /// and any consistency is up to the code that fills it.
        /// </summary>
        private int _index;

        public int index
        {
            get
            {
                return _index;
            }
            set
            {
                _index = value;
            }
        }

        private int _length;

        public int length
        {
            get
            {
                return _length;
            }
            set
            {
                _length = value;
            }
        }

        private int _size;

        public int size
        {
            get
            {
                return _size;
            }
            set
            {
                _size = value;
            }
        }

        private int _total;

        public int total
        {
            get
            {
                return _total;
            }
            set
            {
                _total = value;
            }
        }
    }
}
