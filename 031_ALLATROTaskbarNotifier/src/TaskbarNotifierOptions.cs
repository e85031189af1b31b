/*
 * Serializable user options that add one on/off flag, held in a backing field.
 */
using System;
using ALLATRO.Configuration;
namespace ALLATRO.TaskbarNotifier
{
    [Serializable]
    public class TaskbarNotifierOptions : UserOptions
    {
        public bool CanPlay
        {
            get { return canPlay; }
            set { canPlay = value; }
        }
        /// <summary>
        /// Starts as true, so a newly created instance allows playing until set otherwise.
        /// </summary>
        private bool canPlay = true;
    }
}
