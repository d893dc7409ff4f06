/*
 * Reads and writes printer settings kept in an XML file that is loaded once in the constructor and
 * saved back to the same path after every change. The root element carries the printer name as its
 * name attribute. Its child elements each have an id attribute and left, top, right, bottom, width
 * and height children; the id given to the constructor picks which child the get methods,
 * setMargins and setLM use. SetPaperSize and setLeft through setHeight instead write elements of
 * those names directly under the root. The default path is relative, so it resolves against the
 * working directory.
 */
using System.Xml;
using System.Text;
using System;
using System.Drawing.Printing;

namespace Brivonor.Bussiness.print
{
    public class XmlControl
    {
        private string id;
        XmlDocument doc = new XmlDocument();
        private string xmldefname = "xml/printSetting.xml";

        /// <summary>
        /// 获取和设置打印机偏移量和纸张大小的XML文件
        /// </summary>
        /// <param name="xmlname">XML文件名称</param>
        public XmlControl(string xmlname,string flag)
        {
            xmldefname = xmlname;
            id = flag;
            // Load throws if the file is missing or not well-formed XML, so no instance exists
            // without a loaded document.
            doc.Load(xmldefname);
        }

        public XmlControl(string flag)
        {
            doc.Load(xmldefname);
            id = flag;
        }

        /// <summary>
        /// Leaves id null, so id lookups match no entry and getXmlNodeValue returns "0" when the
        /// root has children.
        /// </summary>
        public XmlControl()
        {
            doc.Load(xmldefname);
        }

        /// <summary>
        /// Returns the root's name attribute, or an empty string if it has none.
        /// </summary>
        public string getPrintName()
        {
            string printName = "";
            XmlElement el = doc.DocumentElement;
            foreach (XmlAttribute item in el.Attributes)
            {
                if (item.Name == "name")
                {
                    printName= item.InnerText;
                }
            }
            return printName;
        }
        public void setPrintName(string name)
        {
            bool flag = false;
            XmlElement el = doc.DocumentElement;
            foreach (XmlAttribute item in el.Attributes)
            {
                if (item.Name == "name")
                {
                    item.InnerText = name;
                    flag = true;
                }
            }
            // No name attribute yet: create one on the root so the next getPrintName finds it.
            if (!flag)
            {
                XmlNode attrs = doc.CreateNode(XmlNodeType.Attribute, "name", null);
                attrs.Value = name;
                el.Attributes.SetNamedItem(attrs);
            }
            doc.Save(xmldefname);
        }

        /// <summary>
        /// Scans root children in order; a miss sets "0", and a match overwrites it and stops. For
        /// ids A and B and a request for B, the value goes "0" and then B's text; an unknown id
        /// ends as "0", and a root without children stays empty. A child lacking an id attribute,
        /// or a matched entry lacking nodName, throws NullReferenceException. The id parameter
        /// hides the field.
        /// </summary>
        public string getXmlNodeValue(string nodName, string id)
        {
            XmlNodeList nodeList = doc.DocumentElement.ChildNodes;
            string strValue = "";
            foreach (XmlNode item in nodeList)
            {
                if (item.Attributes["id"].Value == id)
                {
                    strValue = item.SelectSingleNode(nodName).InnerText;
                    break;
                }
                else 
                {
                    strValue = "0";
                }
            }
            return strValue;
        }

        /// <summary>
        /// 根据PrintDialog选择的结果设置偏移量
        /// </summary>
        /// <param name="mar"></param>
        public void setMargins(Margins mar)
        {
            XmlNodeList nodeList = doc.DocumentElement.ChildNodes;
            foreach (XmlNode item in nodeList)
            {
                // Saves after each matching entry, so every entry sharing the id is updated.
                if (item.Attributes["id"].Value == id)
                {
                    XmlNode newNodeL = item.SelectSingleNode("left");
                    // Display units are hundredths of an inch. They are converted to tenths of a
                    // millimetre, then rounded to whole millimetres. For example, 100 becomes 254,
                    // which is stored as 25.
                    newNodeL.InnerText = ("" + ((PrinterUnitConvert.Convert(mar.Left, PrinterUnit.Display, PrinterUnit.TenthsOfAMillimeter) + 5) / 10));
                    XmlNode newNodeT = item.SelectSingleNode("top");
                    newNodeT.InnerText = ("" + ((PrinterUnitConvert.Convert(mar.Top, PrinterUnit.Display, PrinterUnit.TenthsOfAMillimeter) + 5) / 10));
                    XmlNode newNodeR = item.SelectSingleNode("right");
                    newNodeR.InnerText = ("" + ((PrinterUnitConvert.Convert(mar.Right, PrinterUnit.Display, PrinterUnit.TenthsOfAMillimeter) + 5) / 10));
                    XmlNode newNodeB = item.SelectSingleNode("bottom");
                    newNodeB.InnerText = ("" + ((PrinterUnitConvert.Convert(mar.Bottom, PrinterUnit.Display, PrinterUnit.TenthsOfAMillimeter) + 5) / 10));
                    doc.Save(xmldefname);
                }
            }
        }
        /// <summary>
        /// Stores the doubles as their string form; getWidth and getHeight parse integers, so a
        /// fractional value written here makes them throw FormatException.
        /// </summary>
        public void setLM(double width,double height)
        {
            XmlNodeList nodeList = doc.DocumentElement.ChildNodes;
            foreach (XmlNode item in nodeList)
            {
                if (item.Attributes["id"].Value == id)
                {
                    XmlNode newNodeLwidth = item.SelectSingleNode("width");
                    newNodeLwidth.InnerText = ("" +width);
                    XmlNode newNodeLheight = item.SelectSingleNode("height");
                    newNodeLheight.InnerText = ("" + height);
                    doc.Save(xmldefname);
                }
            }
        }

        /// <summary>
        /// Works on the root-level name, width and height elements, not the id entry; a missing one
        /// throws NullReferenceException before anything is saved. Converting Display to Display
        /// leaves the number unchanged.
        /// </summary>
        public void SetPaperSize(PaperSize ps) 
        {
            XmlNode item = doc.DocumentElement.SelectSingleNode("name");
            item.InnerText = ps.PaperName;
            XmlNode newNodeLwidth = doc.DocumentElement.SelectSingleNode("width");
            newNodeLwidth.InnerText = ("" + PrinterUnitConvert.Convert(ps.Width, PrinterUnit.Display, PrinterUnit.Display));
            XmlNode newNodeLheight = doc.DocumentElement.SelectSingleNode("height");
            newNodeLheight.InnerText = ("" + PrinterUnitConvert.Convert(ps.Height, PrinterUnit.Display, PrinterUnit.Display));
            doc.Save(xmldefname);
        }
        /// <summary>
        /// Same pattern for the root-level left element; setTop through setHeight differ only in
        /// the element name.
        /// </summary>
        public void setLeft(int value)
        {
            XmlNode item = doc.DocumentElement.SelectSingleNode("left");
            item.InnerText= ("" + PrinterUnitConvert.Convert(value, PrinterUnit.Display, PrinterUnit.Display));
            doc.Save(xmldefname);
        }

        public void setTop(int value)
        {
            XmlNode item = doc.DocumentElement.SelectSingleNode("top");
            item.InnerText = ("" + PrinterUnitConvert.Convert(value, PrinterUnit.Display, PrinterUnit.Display));
            doc.Save(xmldefname);
        }
        public void setRight(int value)
        {
            XmlNode item = doc.DocumentElement.SelectSingleNode("right");
            item.InnerText = ("" + PrinterUnitConvert.Convert(value, PrinterUnit.Display, PrinterUnit.Display));
            doc.Save(xmldefname);
        }
        public void setBottom(int value)
        {
            XmlNode item = doc.DocumentElement.SelectSingleNode("bottom");
            item.InnerText = ("" + PrinterUnitConvert.Convert(value, PrinterUnit.Display, PrinterUnit.Display));
            doc.Save(xmldefname);
        }

        public void setWidth(int value)
        {
            XmlNode item = doc.DocumentElement.SelectSingleNode("width");
            item.InnerText = ("" + PrinterUnitConvert.Convert(value, PrinterUnit.Display, PrinterUnit.Display));
            doc.Save(xmldefname);
        }
        public void setHeight(int value)
        {
            XmlNode item = doc.DocumentElement.SelectSingleNode("height");
            item.InnerText = ("" + PrinterUnitConvert.Convert(value, PrinterUnit.Display, PrinterUnit.Display));
            doc.Save(xmldefname);
        }



        /// <summary>
        /// An empty lookup result (root without children) throws FormatException, while an unknown
        /// id yields 0.
        /// </summary>
        public int getWidth()
        {
            string w = getXmlNodeValue("width", id);
            return Convert.ToInt32(w);
        }

        public int getHeight()
        {
            string h = getXmlNodeValue("height",id);
            return Convert.ToInt32(h);
        }

        /// <summary>
        /// int.Parse behaves like Convert.ToInt32 here, since getXmlNodeValue never returns null.
        /// </summary>
        public int getLeft()
        {
            string l = getXmlNodeValue("left", id);
            return int.Parse(l);
        }

        public int getTop()
        {
            string t = getXmlNodeValue("top", id);
            return int.Parse(t);
        }

        public int getRight()
        {
            string l = getXmlNodeValue("right", id);
            return int.Parse(l);
        }

        public int getBottom()
        {
            string b = getXmlNodeValue("bottom", id);
            return int.Parse(b);
        }
    }
}
