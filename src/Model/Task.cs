/*
 * Holds a task's title, its pomodoro score and the acts recorded against it.
 */
using System.Collections.Generic;

namespace CoTime.Model
{
    public class Task
    {
        public string Title { get; set; }

        public Score Score { get; set; } = new Score();

        public List<Act> Acts { get; set; } = new List<Act>();
    }
}
