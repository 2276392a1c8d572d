/*
 * Converts a refracted angle given in degrees, with a path length, into radians and into the
 * path's x and y components.
 */
using System;

namespace WedgeSet
{
    public class TestParameterUT_old
    {
        public double m_RefAngle; //Refracted Angle (skew)
        public double m_Path;         //Element to Part Distance  
        public double m_WaterVelocity = 1480;
        public double GetRefAngleRad()
        {
            return m_RefAngle * Math.PI / 180;
        }


        public double GetLocX()
        {
            double RadRefAngle = m_RefAngle * Math.PI / 180;
            // With 30 degrees and path 10, x is 5 and y about 8.66.
            return m_Path * Math.Sin(RadRefAngle);
        }
        public double GetLocY()
        {
            double RadRefAngle = m_RefAngle * Math.PI / 180;
            return m_Path * Math.Cos(RadRefAngle);
        }




    }
}
