/*
 * Describes a square grid of plane probe elements, keeping for each element a position and a
 * height value. The constructor lays out SideNumber by SideNumber positions, spaced by Length plus
 * Gap and centred on the origin, with starting heights. SetDelayValue then overwrites those
 * heights from send and receive delay lists. The XML methods write and read the five scalar
 * settings with invariant-culture numbers, and loading reconstructs the struct so that the lists
 * match the loaded grid.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;

namespace WedgeSet
{
    /// <summary>
    /// 平面探头属性
    /// </summary>
    public struct PlaneElementProperty
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="myName"></param>
        /// <param name="myFreq"></param>
        /// <param name="mySideNumber"></param>
        /// <param name="myLength"></param>
        /// <param name="myGap"></param>
        public PlaneElementProperty(
            string myName,
            double myFreq,
            int mySideNumber,
            double myLength,
            double myGap )
        {
            Name = myName;
            Freq = myFreq;
            SideNumber = mySideNumber;
            Length = myLength;
            Gap = myGap;

            // Both lists are reference types, so copies of this struct share the same list
            // objects.
            m_ElemLocList = new List<PointF>();
            m_HeightList = new List<double>();

            float fPitch = (float)(Length + Gap);

            // Shifts the grid so that it is symmetric about zero. For example, SideNumber 4,
            // Length 0.5 and Gap 0.1 give a pitch of 0.6 and an offset of 1.5 × 0.6 = 0.9, so the
            // coordinates are -0.9, -0.3, 0.3 and 0.9.
            float fLeftdis = ( SideNumber * 0.5f - 0.5f ) * fPitch;

            for ( int i = 0; i < SideNumber; i++ ) {
                for ( int j = 0; j < SideNumber; j++ ) {
                    // X comes from the column j and Y from the row i, filled row by row, so
                    // element (i, j) is stored at index i * SideNumber + j in both lists.
                    PointF p = new PointF( j * fPitch - fLeftdis, i * fPitch - fLeftdis );
                    m_ElemLocList.Add( p );
                    // The starting height grows along the diagonal, from 1 at the first corner to
                    // 2 * SideNumber - 1 at the opposite corner.
                    m_HeightList.Add( i + j + 1 );
                }
            }
        }

        /// <summary>
        /// Unlike the constructor, this method puts the first element at the origin rather than
        /// centring the grid. It appends to the existing lists and uses the height row * 2 + col +
        /// 1.
        /// </summary>
        private void GenElementLoc()
        {
            float fPitch = (float)(Length + Gap);
            for ( int row = 0; row < SideNumber; row++ ) {
                for ( int col = 0; col < SideNumber; col++ ) {
                    PointF p = new PointF( col * fPitch, row * fPitch );
                    m_ElemLocList.Add( p );

                    m_HeightList.Add( row * 2 + col + 1 );
                }
            }
        }

        /// <summary>
        /// 每个单元指定
        /// </summary>
        public List<PointF> m_ElemLocList;

        /// <summary>
        /// 每个单元高度
        /// </summary>
        public List<Double> m_HeightList;

        /// <summary>
        /// 单元名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 频率
        /// </summary>
        public Double Freq { get; set; }

        /// <summary>
        /// 单元数量
        /// </summary>
        public int SideNumber { get; set; }

        /// <summary>
        /// 单元长度 阵元加增量 为阵元间距 
        /// </summary>
        public Double Length { get; set; }

        /// <summary>
        /// 单元间距 
        /// </summary>
        public Double Gap { get; set; }

        /// <summary>
        /// 探头值
        /// </summary>
        /// <returns></returns>
        public double GetProbePitch()
        {
            return Length + Gap;
        }

        /// <summary>
        /// 总阵元数
        /// </summary>
        public int TotalElemNumber
        {
            get { return SideNumber * SideNumber; }
        }

        /// <summary>
        /// 服务于 由sendElementIndexSeriers 和 recieveElementIndexSeries 发射 接收延迟 
        /// </summary>
        /// <param name="mySendDelayList"></param>
        /// <param name="myRecieveDelayList"></param>
        public void SetDelayValue( int mySendID, int myRecieveID, List<double> mySendDelayList, List<double> myRecieveDelayList )
        {
            // First resets every element to a base height of 5, so elements outside both delay
            // ranges keep that value.
            for ( int i = 0; i < SideNumber * SideNumber; i++ ) {
                m_HeightList[i] = 5;
            }

            for ( int i = 0; i < mySendDelayList.Count; i++ ) {
                // The delays are written starting at index mySendID. A delay becomes 1 + delay ×
                // 10000, so 0.0002 gives 3. Indices past the list end throw
                // ArgumentOutOfRangeException.
                m_HeightList[i + mySendID] = 1 + mySendDelayList[i] * 10000;
            }
            // This loop runs after the send loop, so where the two ranges overlap, the receive
            // values are the ones that remain.
            for ( int i = 0; i < myRecieveDelayList.Count; i++ ) {
                m_HeightList[i + myRecieveID] = 1 + myRecieveDelayList[i] * 10000;
            }
        }

        /// <summary>
        /// XML文件中获取属性
        /// </summary>
        /// <param name="node"></param>
        public void LoadParaFromXMLNode( XmlNode node )
        {
            // Attributes not named here are ignored, and one that is absent leaves the current
            // value unchanged.
            foreach ( XmlAttribute attribute in node.Attributes ) {
                if ( "Name" == attribute.Name ) {
                    Name = attribute.Value;
                } else if ( "Freq" == attribute.Name ) {
                    Freq = Convert.ToDouble( attribute.Value, CultureInfo.InvariantCulture );
                } else if ( "Number" == attribute.Name ) {
                    // Parses with the current culture, and values outside the Int16 range throw
                    // OverflowException.
                    SideNumber = Convert.ToInt16( attribute.Value );
                } else if ( "Length" == attribute.Name ) {
                    Length = Convert.ToDouble( attribute.Value, CultureInfo.InvariantCulture );
                } else if ( "Gap" == attribute.Name ) {
                    Gap = Convert.ToDouble( attribute.Value, CultureInfo.InvariantCulture );
                }
            }
            // The element lists are rebuilt for the loaded grid, as the constructor builds them.
            this = new PlaneElementProperty( Name, Freq, SideNumber, Length, Gap );
        }

        /// <summary>
        /// 存入XML文件中
        /// </summary>
        /// <param name="myXmlDoc"></param>
        /// <returns></returns>
        public XmlElement SaveParaToXMLNode( XmlDocument myXmlDoc )
        {
            // The loader does not check the element name; it reads the attributes of whatever node
            // it is given.
            var node = myXmlDoc.CreateElement( "PlaneElementProperty" );
            node.SetAttribute( "Name", Name );
            node.SetAttribute( "Freq", Freq.ToString(CultureInfo.InvariantCulture) );
            // Written without an invariant culture, which matches the Convert.ToInt16 parse in the
            // loader.
            node.SetAttribute( "Number", SideNumber.ToString() );
            node.SetAttribute( "Length", Length.ToString(CultureInfo.InvariantCulture) );
            node.SetAttribute( "Gap", Gap.ToString(CultureInfo.InvariantCulture) );
            return node;
        }
    }
}
