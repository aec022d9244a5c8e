using System;
using System.Drawing;

namespace ObdeVik
{
    public static class ExtColor
    {
        /// <summary>
        /// One generator serves all calls, so colours drawn in quick succession come from one
        /// sequence rather than from equal seeds.
        /// </summary>
        private static readonly Random random = new Random();

        public static Color GetRandomColor()
        {
            return Color.FromArgb(random.Next(256), random.Next(256), random.Next(256));
        }
    }
}
