/*
 * Static read-only settings fixed on first use of the class: the program's base folder, two
 * pomodoro numbers and a window size.
 */
using System;
using System.Windows;

namespace CoTime
{
    public static class Config
    {
        public static readonly string AppPath = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly int MAX_POMO_COUNT = 7;
        public static readonly int MinutesOfPomoTime = 25;

        public static readonly System.Windows.Size UIWrapper1Size = new System.Windows.Size(600, 790);
    }
}
