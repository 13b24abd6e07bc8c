/*
 * Pairs a personId string with a passtime string and a list of time strings, each stored exactly
 * as given.
 */
using System.Collections.Generic;

namespace FaceService.Models
{
    public class UPassTime
    {
        private string _personId;

        public string personId
        {
            get
            {
                return _personId;
            }
            set
            {
                _personId = value;
            }
        }

        private string _passtime;

        public string passtime
        {
            get
            {
                return _passtime;
            }
            set
            {
                _passtime = value;
            }
        }

        /// <summary>
        /// Has no initializer, so Times stays null until assigned, and nothing keeps it in step
        /// with passtime.
        /// </summary>
        public List<string> Times { get; set; }
    }
}
