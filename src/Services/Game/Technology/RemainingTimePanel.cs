using System;

namespace Manager.Services.Game.Technology
{
    /// <summary>
    /// When an account can start its next research, and which technology that is (0 for none).
    /// </summary>
    public class RemainingTimePanel
    {
        public TimeSpan RemainingTime { get; set; }

        public int DrawingType { get; set; }
    }
}
