/*
 * Plays an embedded tick sound through one shared SoundPlayer. Play returns without waiting for
 * the sound to finish.
 */
using System.Media;
using StopWatch.Properties;
namespace StopWatch.Utilities
{    
    public static class SoundHelper
    {
        static SoundPlayer objTick = new SoundPlayer(StopWatch.Properties.Resources.Tick);

        public static void PlayTick()
        {
            objTick.Play();
        }
    }

}
