/*
 * Reads torque wrench definitions from a fixed XML file on disk and turns each model element that
 * matches the requested tool family and unit into a TorquewrenchItem. ReadXML_searchTorquewrench
 * builds on ReadXML_Torquewrench: it reloads the whole file on every call and then picks one entry
 * by model code. Entries with any numeric attribute that fails to parse are dropped without an
 * error, while load and query exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using IXDETEC.Enums;
using System.Globalization;

namespace IXDETEC.Classes
{
    class XmlUtils
    {
        /// <summary>
        /// 指定されたトルクレンチタイプに従い、トルクレンチリストのXML定義から、対象となるトルクレンチ定義を取得する
        /// </summary>
        /// <param name="searchTool">対象のトルクレンチタイプを指定する</param>
        /// <param name="searchUnit">対象トルクレンチの単位を指定する</param>
        /// <returns>指定されたトルクレンチタイプに対応するトルクレンチ定義リストを返す</returns>
        public static List<TorquewrenchItem> ReadXML_Torquewrench(ToolModelEnum searchTool, UnitEnum searchUnit)
        {
            string toolModel;

            // Maps the enum to the text of the torquewrench value attribute; the OLD and NEW
            // variants share one family, so T_FD_OLD and T_FD_NEW both query "FD". Any other tool
            // gives an empty string, which matches only elements whose value attribute is empty.
            switch (searchTool)
            {
                case ToolModelEnum.T_FD_OLD:
                case ToolModelEnum.T_FD_NEW:
                    toolModel = "FD";
                    break;
                case ToolModelEnum.T_FDD_OLD:
                case ToolModelEnum.T_FDD_NEW:
                    toolModel = "FDD";
                    break;
                case ToolModelEnum.T_FHD_FHDS:
                    toolModel = "FHD/FHDS";
                    break;
                default:
                    toolModel = "";
                    break;
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, Load does not fetch external resources such as a DTD
                // referenced by the file.
                doc.XmlResolver = null;
                // If the file is absent or not well-formed, Load throws and the exception reaches
                // the caller through the rethrow below.
                doc.Load("C:\\VALRILIX\\IXDETEC\\Torquewrench.xml");
                // Selects every model element nested under the torquewrench of this family and the
                // unit whose value equals the unit's ShowName text, in document order.
                XmlNodeList list = doc.SelectNodes(String.Format("//torquewrench[@value='{0}']/unit[@value='{1}']/model", toolModel, UnitEnumUtils.ShowName(searchUnit)));
                List<TorquewrenchItem> resultList = new List<TorquewrenchItem>();
                for (int cnt = 0; cnt < list.Count; cnt++)
                {
                    var node = (XmlElement)list.Item(cnt);
                    // GetAttribute returns an empty string for a missing attribute, so a missing
                    // numeric attribute fails TryParse and drops the entry, while name and code
                    // may come through empty.
                    string name = node.GetAttribute("name");
                    string code = node.GetAttribute("code");

                    string value = node.GetAttribute("value");
                    string oneDigit = node.GetAttribute("oneDigit");
                    string decimalPart = node.GetAttribute("decimalPart");
                    string max = node.GetAttribute("max");
                    string min = node.GetAttribute("min");
                    string triggerMin = node.GetAttribute("triggerMin");
                    string unit = node.GetAttribute("unit");

                    int i_value = 0;
                    int i_oneDigit = 0;
                    int i_decimalPart = 0;
                    double d_max = 0.0d;
                    double d_min = 0.0d;
                    double d_triggerMin = 0.0d;

                    var isValueOk = int.TryParse(value, out i_value);
                    var isOneDigitOk = int.TryParse(oneDigit, out i_oneDigit);
                    var isDecimalPartOk = int.TryParse(decimalPart, out i_decimalPart);
                    // The file writes decimals with "." but TryParse uses the current culture, so
                    // the dot is swapped first; under a culture using "," the text "12.5" becomes
                    // "12,5" and parses as 12.5.
                    var isMaxOk = double.TryParse(max.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out d_max);
                    var isMinOk = double.TryParse(min.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out d_min);
                    var isTriggerMinOk = double.TryParse(triggerMin.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out d_triggerMin);

                    // All six numeric attributes must parse, otherwise this model is skipped
                    // silently.
                    if (isValueOk &&
                        isOneDigitOk &&
                        isDecimalPartOk &&
                        isMaxOk &&
                        isMinOk &&
                        isTriggerMinOk
                        )
                    {
                        // The unit stored on the item is the ShowName of the requested unit, not
                        // the model's own unit attribute.
                        resultList.Add(new TorquewrenchItem(name, i_value, code, d_triggerMin, d_min, d_max, i_decimalPart, i_oneDigit, UnitEnumUtils.ShowName(searchUnit)));
                    }
                }
                return resultList;
            }
            catch
            {
                // A bare throw keeps the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// 指定されたトルクレンチタイプに従い、トルクレンチリストのXML定義から、対象となるトルクレンチ定義を取得する
        /// </summary>
        /// <param name="tool">対象のトルクレンチタイプを指定する</param>
        /// <param name="unit">対象トルクレンチの単位を指定する</param>
        /// <param name="modelCode">対象トルクレンチのモデルコードを指定する</param>
        /// <returns>処理に成功した場合、指定されたトルクレンチタイプに対応するトルクレンチ定義を返す、それ以外ではnullを返却する</returns>
        public static TorquewrenchItem ReadXML_searchTorquewrench(ToolModelEnum tool, UnitEnum unit, string modelCode)
        {
            // Reads and parses the XML file again on each call; nothing is cached.
            List<TorquewrenchItem> tools = ReadXML_Torquewrench(tool, unit);
            foreach (var item in tools)
            {
                // Case-sensitive ordinal match; the first entry in document order wins and later
                // duplicates are ignored, and a null modelCode never matches.
                if (item.code.Equals(modelCode))
                {
                    return item;
                }
            }
            // Also returned when the query found no entries at all.
            return null;
        }
    }
}
