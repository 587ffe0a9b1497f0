/*
 * Supplies fixed sample lines in the tester's tab-separated record layout, and a picker that
 * returns one at random, so the parsing and display code can run without a device.
 */
namespace RevexCOMLib
{
    using System;
    using System.Collections.Generic;

    public class DebugTools
    {

        /// <summary>
        /// The long tick count is cast to int, so only its low 32 bits seed the generator.
        /// </summary>
        private static Random _rnd = new Random((int)DateTime.Now.Ticks);

        public static Dictionary<string, string> MeasureSamples = measureSamples();

        /// <summary>
        /// Next's upper bound is exclusive, so index falls in 0..Count-1. A dictionary has no
        /// positional indexer, so the keys are walked counting down; with 8 samples an index of 3
        /// returns the fourth key enumerated.
        /// </summary>
        public static string GetRandomMeasureResult()
        {
            int index = _rnd.Next(0, MeasureSamples.Count);
            foreach (string key in MeasureSamples.Keys)
            {
                if (index-- == 0)
                {
                    return MeasureSamples[key];
                }
            }
            return MeasureSamples["EMPTY"];
        }

        /// <summary>
        /// Each value splits on tabs into the seven fields ParseRevexData reads, the last carrying
        /// the "\r\n" line end.
        /// </summary>
        private static Dictionary<string, string> measureSamples()
        {
            Dictionary<string, string> samples = new Dictionary<string, string>();
            samples.Add("EMPTY", "\t\t\t\t\t\t\r\n");
            samples.Add("Rpe", "poznamka\tRpe\t1----\tMOhm\t\t\t\r\n");
            samples.Add("Riso", "mereni Riso\t14\tOhn\t\t\t\t\r\n");
            samples.Add("Isub", "mereni Isub\tIsub\t0,523\tA\t\t\t\r\n");
            samples.Add("U", "napeti site\tU\t223,2\tV\t\t\t\r\n");
            samples.Add("I", "\tI\t1-----\tA\t\t\t\r\n");
            samples.Add("P", "mereni 3\tP\t25\tW\t\t\t\r\n");
            samples.Add("cosF", "\tcosF\t1-----\t-\tId\tCal\tInv\r\n");
            return samples;
        }


    }
}
