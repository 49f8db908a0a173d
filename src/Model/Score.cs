/*
 * Plain settable integer counts; RemainingPomos is recomputed on each read as EstiPomos minus
 * UsedPomos, so 4 and 6 give -2.
 */
namespace CoTime.Model
{
    public class Score
    {
        public int EstiPomos { get; set; }
        public int UsedPomos { get; set; }

        public int RemainingPomos
        {
            get { return EstiPomos - UsedPomos; }
        }

        public int AbanPomos { get; set; }
        public int InteIntes { get; set; }
        public int ExteIntes { get; set; }
    }
}
