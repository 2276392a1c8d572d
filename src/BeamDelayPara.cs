/*
 * Holds a beam's delays, element ids and travel times; GetTotalTime sums couplant and specimen
 * time, without either delay.
 */
namespace WedgeSet
{
    public class BeamDelayPara
    {
        public double m_DelaySend;
        public double m_DelayRecv;
        public double m_TimeInCouplant;
        public double m_TimeInSpecimen;
        public int m_MElSendID;
        public int m_MElRecvID;

        public double GetTotalTime()
        {
            return m_TimeInCouplant + m_TimeInSpecimen;
        }
    }
}
