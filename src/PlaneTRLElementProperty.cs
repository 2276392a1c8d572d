/*
 * Describes a two-dimensional transmit/receive element layout and derives three lists from its
 * scalar fields. GenElementLoc builds the receive points as a grid, mirrors each one across X = 0
 * into the trigger list, and records one height per point. Only the constructor and
 * LoadParaFromXMLNode call it, so setting a property directly leaves the lists stale.
 * SaveParaToXMLNode writes only the scalars, because loading recomputes the lists.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Drawing;
using System.Collections.Generic;  

namespace WedgeSet
{
  public struct PlaneTRLElementProperty
  {
      public string m_Name { get; set; }
      public double m_Freq { get; set; }
      public int m_ActiveNum { get; set; }
      public int m_PassiveNum { get; set; }
      public double m_AcitveP { get; set; }
      public double m_PassiveP { get; set; }
      public double m_GapDis { get; set; }
      public double m_ElemWidth { get; set; }
      public double m_ElemLength { get; set; }
      /// <summary>
      /// Trigger points, one per receive point at the same index, with X negated.
      /// </summary>
      public List<PointF> m_TrigElemLocList;
      /// <summary>
      /// Receive points in row-major order: active row i and passive column j sit at index i *
      /// PassiveNum + j.
      /// </summary>
      public List<PointF> m_RecvElemLocList;
      /// <summary>
      /// One height per receive point, equal to i + j + 1 for that index.
      /// </summary>
      public List<Double> m_HeightList;

      public PlaneTRLElementProperty(string myName, double myFreq, int myActiveNum, int myPassiveNum, double myAcitveP, 
                                     double myPassiveP, double myGapDis, double myElemWidth, double myElemLength)
      {
          m_Name = myName;
          m_Freq = myFreq;
          m_ActiveNum = myActiveNum;
          m_PassiveNum = myPassiveNum;
          m_AcitveP = myAcitveP;
          m_PassiveP = myPassiveP;
          m_GapDis = myGapDis;
          m_ElemWidth = myElemWidth;
          m_ElemLength = myElemLength;
          m_TrigElemLocList = new List<PointF>();
          m_RecvElemLocList = new List<PointF>();
          m_HeightList = new List<double>();
          GenElementLoc();
      }

      private void GenElementLoc()
      {
          // A default-constructed struct has null lists, so all three are recreated here and the
          // Clear calls below cannot hit null.
          if (m_HeightList == null)
          {
              m_TrigElemLocList = new List<PointF>();
              m_RecvElemLocList = new List<PointF>();
              m_HeightList = new List<double>();
          }
          m_RecvElemLocList.Clear();
          m_HeightList.Clear();
          // Example: ActiveNum 2, PassiveNum 2, AcitveP 1, PassiveP 0.5 and GapDis 4 give receive
          // points (2,0), (2.5,0), (2,1) and (2.5,1), with heights 1, 2, 2 and 3. A count of zero
          // or less leaves the lists empty.
          for (int i = 0; i < m_ActiveNum; i++)
          {
              float YCoord = (float)(i * m_AcitveP);
              for (int j = 0; j < m_PassiveNum; j++)
              {
                  // The half-gap offset on every column places the nearest receive column and the
                  // nearest mirrored trigger column GapDis apart.
                  float XCoord = (float)(j * m_PassiveP + m_GapDis * 0.5);
                  PointF RecvPntf = new PointF(XCoord, YCoord);
                  m_RecvElemLocList.Add(RecvPntf);
                  m_HeightList.Add(j + i + 1);
              }
          }
          // This runs after the receive loop so it mirrors the new points; the example above gives
          // (-2,0), (-2.5,0), (-2,1) and (-2.5,1).
          m_TrigElemLocList.Clear();
          foreach (PointF RecvPntf in m_RecvElemLocList)
          {
              m_TrigElemLocList.Add(new PointF(-RecvPntf.X, RecvPntf.Y));
          }
      }

      /// <summary>
      ///  总的数目
      /// </summary>
      public int TotalElemNumber
      {
          get { return m_ActiveNum * m_PassiveNum; }
      }

      public void LoadParaFromXMLNode(XmlNode node)
      {
          // Attributes absent from the node keep their current values, and unknown names are
          // ignored. Names must match exactly, including AcitveP, which SaveParaToXMLNode writes
          // with the same spelling.
          foreach (XmlAttribute attri in node.Attributes)
          {
              if ("Name" == attri.Name)
              {
                  m_Name = attri.Value;
              }
              else if ("Freq" == attri.Name)
              {
                  m_Freq = Convert.ToDouble(attri.Value, CultureInfo.InvariantCulture);
              }
              else if ("ActiveNum" == attri.Name)
              {
                  // Convert.ToInt16 throws OverflowException above 32767, and fields read before
                  // that point stay changed.
                  m_ActiveNum = Convert.ToInt16(attri.Value);
              }
              else if ("PassiveNum" == attri.Name)
              {
                  m_PassiveNum = Convert.ToInt16(attri.Value);
              }
              else if ("AcitveP" == attri.Name)
              {
                  m_AcitveP = Convert.ToDouble(attri.Value, CultureInfo.InvariantCulture);
              }
              else if ("PassiveP" == attri.Name)
              {
                  m_PassiveP = Convert.ToDouble(attri.Value, CultureInfo.InvariantCulture);
              }
              else if ("GapDis" == attri.Name)
              {
                  m_GapDis = Convert.ToDouble(attri.Value, CultureInfo.InvariantCulture);
              }
              else if ("ElemWidth" == attri.Name)
              {
                  m_ElemWidth = Convert.ToDouble(attri.Value, CultureInfo.InvariantCulture);
              }
              else if ("ElemLength" == attri.Name)
              {
                  m_ElemLength = Convert.ToDouble(attri.Value, CultureInfo.InvariantCulture);
              }
          }
          // This runs once, after all attributes are read, so the layout uses the final counts and
          // pitches whatever the attribute order.
          GenElementLoc(); 
      }

      public XmlElement SaveParaToXMLNode(XmlDocument myXmlDoc)
      {
          // The element is returned unattached, so the caller must append it; the invariant
          // culture matches the parsing in LoadParaFromXMLNode.
          XmlElement PlaneTRLElementProperty = myXmlDoc.CreateElement("PlaneTRLElementProperty");
          PlaneTRLElementProperty.SetAttribute("Name", m_Name);                     
          PlaneTRLElementProperty.SetAttribute("Freq", m_Freq.ToString(CultureInfo.InvariantCulture));
          PlaneTRLElementProperty.SetAttribute("ActiveNum", m_ActiveNum.ToString());
          PlaneTRLElementProperty.SetAttribute("PassiveNum", m_PassiveNum.ToString());
          PlaneTRLElementProperty.SetAttribute("AcitveP", m_AcitveP.ToString(CultureInfo.InvariantCulture));
          PlaneTRLElementProperty.SetAttribute("PassiveP", m_PassiveP.ToString(CultureInfo.InvariantCulture));
          PlaneTRLElementProperty.SetAttribute("GapDis", m_GapDis.ToString(CultureInfo.InvariantCulture));
          PlaneTRLElementProperty.SetAttribute("ElemWidth", m_ElemWidth.ToString(CultureInfo.InvariantCulture));
          PlaneTRLElementProperty.SetAttribute("ElemLength", m_ElemLength.ToString(CultureInfo.InvariantCulture));
          return PlaneTRLElementProperty;
      }
  }
}
