/*
 * Turns a raw property byte array into XML elements. GetDatabasePropertyStruct scans the bytes for
 * the property codes allowed for a field, relation, table or view. For each match it appends an
 * element named by GetPropertyInfo, carrying the code and its description. ReadProperty passes
 * string-valued codes to ReadStringValue, which reads a zero-terminated string through
 * ReadPropertyString, stores it as a value attribute, adds a GridCode SELECT text built from the
 * constructor's table name and condition, and reports where scanning resumes. GetRelationRule
 * separately expands a three-letter relation rule into UPDATERULE, DELETERULE and INSERTRULE
 * elements, each with its own GridCode query text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Data;
using MSSQLProgram.Command;

namespace MSSQLProgram.Database
{
    /// <summary>
    /// 数据字典属性访问类
    /// </summary>
    class DBCProperty
    {
        #region 数据字典属性定义
        /// <summary>
        /// Table name placed after FROM in every GridCode query text this class builds; set once by
        /// the constructor.
        /// </summary>
        private string m_dbcName;
        /// <summary>
        /// Condition text appended directly after the table name. The queries then add " AND ...",
        /// so it must carry its own WHERE condition. In ReadStringValue it must also supply its own
        /// leading space, since none is inserted there.
        /// </summary>
        private string m_where;
        #endregion

        #region 转换函数

        #region GetPropertyInfo
        /// <summary>
        /// 获取属性对应的属性名称
        /// </summary>
        /// <param name="property">属性</param>
        /// <param name="name">属性名称</param>
        /// <param name="des">属性描述</param>
        private void GetPropertyInfo(byte property, ref string name, ref string des)
        {
            // An unmatched code leaves name and des as the caller passed them. Every code in the
            // lists of GetDatabasePropertyStruct has a case here, so each element created there
            // gets a name.
            switch (property)
            {
                case 0:
                    name = "NULL";
                    des = "空";
                    break;
                case 1:
                    name = "PATH";
                    des = "路径";
                    break;
                case 2:
                    name = "CLASS";
                    des = "类";
                    break;
                case 7:
                    name = "COMMENT";
                    des = "注释/命令";
                    break;
#region "表"
                case 9:
                    name = "RULEEXPR";
                    des = "有效性规则";
                    break;
                case 10:
                    name = "RULETEXT";
                    des = "有效性规则信息";
                    break;
                case 11:
                    name = "DEFAULTVALUE";
                    des = "默认值";
                    break;
                case 12:
                    name = "PARAMETERLIST";
                    des = "参数列表";
                    break;
                case 13:
                    name = "CHILDTAG";
                    des = "关联到表的字段";
                    break;
                case 14:
                    name = "INSTIGGER";
                    des = "插入触发器";
                    break;
                case 15:
                    name = "UPDATETRIGGER";
                    des = "更新触发器";
                    break;
                case 16:
                    name = "DELTRIGGER";
                    des = "删除触发器";
                    break;
                case 18:
                    name = "RELTABLE";
                    des = "主表";
                    break;
                case 19:
                    name = "RELTAG";
                    des = "主表的字段";
                    break;
                case 20:
                    name = "PRIMARYKEY";
                    des = "主键";
                    break;
#endregion
#region "视图"
                case 28:
                    name = "BATCHUPDATECOUNT";
                    des = "批量更新总数";
                    break;
                case 32:
                    name = "CONNECTNAME";
                    des = "连接名称";
                    break;
                case 35:
                    name = "UPDATENAME";
                    des = "更新名称";
                    break;
                case 36:
                    name = "FETCHMEMO";
                    des = "FETCHMEMO";
                    break;
                case 37:
                    name = "FETCHSIZE";
                    des = "FETCHSIZE";
                    break;
                case 38:
                    name = "KEYFIELD";
                    des = "索引字段";
                    break;
                case 39:
                    name = "MAXRECORDS";
                    des = "最大记录数";
                    break;
                case 40:
                    name = "SHARECONNECTION";
                    des = "共享连接";
                    break;
                case 41:
                    name = "SOURCETYPE";
                    des = "资源类型";
                    break;
                case 42:
                    name = "SQL";
                    des = "查询语句";
                    break;
                case 43:
                    name = "TABLES";
                    des = "表集合";
                    break;
                case 44:
                    name = "SENDUPDATES";
                    des = "SENDUPDATES";
                    break;
                case 45:
                    name = "UPDATABLEFIELD";
                    des = "更新表字段";
                    break;
                case 46:
                    name = "UPDATETYPE";
                    des = "更新类型";
                    break;
                case 47:
                    name = "USEMEMOSIZE";
                    des = "使用备注大小";
                    break;
                case 48:
                    name = "WHERETYPE";
                    des = "条件类型";
                    break;
#endregion
#region "字段"
                case 54:
                    name = "FORMAT";
                    des = "格式";
                    break;
                case 55:
                    name = "INPUTMARK";
                    des = "输入掩码";
                    break;
                case 56:
                    name = "CAPTION";
                    des = "标题";
                    break;
#endregion
                // Code 76 gets a name but an empty description.
                case 76:
                    name = "TIMESTAMP";
                    des = "";
                    break;
                case 77:
                    name = "DATATYPE";
                    des = "数据类型";
                    break;
            }
        }
        #endregion

        #region ReadProperty
        /// <summary>
        /// 读取属性的值
        /// </summary>
        /// <param name="propertyByte">属性对应的字符</param>
        /// <param name="Property">属性值</param>
        /// <param name="Index">数组位置</param>
        /// <param name="OverIndex">读取完成后的到得数组位置</param>
        /// <param name="parentNode">属性所属的父节点</param>
        /// <param name="xmlDoc">XmlDocument文件</param>
        private void ReadProperty(byte propertyByte, ref byte[] Property, int Index, out int OverIndex, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            // Presetting OverIndex to Index means a code with no case below consumes no bytes, so
            // the caller's loop resumes one byte after Index. Codes 38, 45 and 76 from the field
            // list are such codes, and their elements get only Code and des.
            OverIndex = Index;
            // Every handled code reads a zero-terminated string. Only 43 passes a comma, so its
            // value is split into several LIKE terms.
            switch (propertyByte)
            {
                case 1:
                    ReadStringValue(ref Property, Index, out OverIndex, ref parentNode, ref xmlDoc, "");
                    break;
                case 7:
                case 9:
                case 10:
                case 11:
                    ReadStringValue(ref Property, Index, out OverIndex, ref parentNode, ref xmlDoc, "");
                    break;
                case 13:
                    ReadStringValue(ref Property, Index, out OverIndex, ref parentNode, ref xmlDoc, "");
                    break;
                case 14:
                case 15:
                case 16:
                    ReadStringValue(ref Property, Index, out OverIndex, ref parentNode, ref xmlDoc, "");
                    break;
                case 18:
                    ReadStringValue(ref Property, Index, out OverIndex, ref parentNode, ref xmlDoc, "");
                    break;
                case 19:
                    ReadStringValue(ref Property, Index, out OverIndex, ref parentNode, ref xmlDoc, "");
                    break;
                case 20:
                    ReadStringValue(ref Property, Index, out OverIndex, ref parentNode, ref xmlDoc, "");
                    break;
                case 42:
                    ReadStringValue(ref Property, Index, out OverIndex, ref parentNode, ref xmlDoc, "");
                    break;
                case 43:
                    ReadStringValue(ref Property, Index, out OverIndex, ref parentNode, ref xmlDoc, ",");
                    break;
                case 35:
                case 54:
                case 55:
                case 56:
                case 77:
                    ReadStringValue(ref Property, Index, out OverIndex, ref parentNode, ref xmlDoc, "");
                    break;

            }
        }
        #endregion

        #region ReadPropertyString
        /// <summary>
        /// 读取成字符串
        /// </summary>
        /// <param name="Property"></param>
        /// <param name="Index"></param>
        /// <returns></returns>
        private string ReadPropertyString(ref byte[] Property, ref int Index)
        {
            List<byte> bytList = new List<byte>();
            int i = Index;
            // Collects bytes from Index up to, but not including, the first zero byte or the end
            // of the array.
            for (i = Index; i < Property.Length; i++)
            {
                if (Property[i] == 0)
                {
                    break;
                }
                else
                {
                    bytList.Add(Property[i]);
                }
            }
            // Encoding.Default makes the decoded text depend on the runtime's default encoding.
            string s = System.Text.Encoding.Default.GetString(bytList.ToArray());
            // Index is left on the last string byte, one before the terminator. For example, with
            // 'A','B',0 at positions 10 to 12, the loop stops at i=12 and Index becomes 11. If the
            // byte at Index is zero, the string is empty and Index moves back one.
            Index = i - 1;
            return s;
        }
        #endregion

        #region AddPropertyValue
        /// <summary>
        /// 添加属性值
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="value"></param>
        /// <param name="name"></param>
        private void AddPropertyValue(ref XmlNode parentNode, ref XmlDocument xmlDoc, string value, string name)
        {
            // XmlAttributeCollection.Append replaces an existing attribute of the same name rather
            // than adding a duplicate.
            XmlAttribute pointValueAttr = xmlDoc.CreateAttribute(name);
            pointValueAttr.Value = value;
            parentNode.Attributes.Append(pointValueAttr);
        }
        #endregion

        #region ReadStringValue
        /// <summary>
        /// 读取字符串类型属性对应值
        /// </summary>
        /// <param name="Property">属性集</param>
        /// <param name="Index">属性集位置</param>
        /// <param name="splitChar">字符传分割关键字</param>
        private void ReadStringValue(ref byte[] Property, int Index, out int OverIndex, ref XmlNode parentNode, ref XmlDocument xmlDoc, string splitChar)
        {
            OverIndex = Index;
            // Index is passed by ref, so after this call it points at the last string byte, not
            // the start.
            string value = ReadPropertyString(ref Property, ref Index);
            // The resume point is seven past the last string byte, and the caller's loop increment
            // adds one more. Example: code at 20, string in 21 to 25, zero at 26 gives Index 25
            // and OverIndex 32, and the next byte tested is 33.
            OverIndex = Index + 7;
            AddPropertyValue(ref parentNode, ref xmlDoc, value, "value");
            if (splitChar == "")
            {
                // For a single value, the GridCode text filters on the whole upper-cased value
                // inside [% %].
                AddPropertyValue(ref parentNode, ref xmlDoc, "SELECT Property FROM " + m_dbcName + m_where + " AND UPPER(Property) LIKE [%" + value.ToUpper() + "%]", "GridCode");
            }
            else
            {
                // Empty pieces are dropped, so "A,,B" yields two terms and a value made only of
                // commas yields no AND term at all.
                string[] split_grid_code = value.Split(new string[] { splitChar }, StringSplitOptions.RemoveEmptyEntries);
                string grid_tsql = "SELECT Property FROM " + m_dbcName + m_where;
                foreach (string s in split_grid_code)
                {
                    // Each piece adds its own AND term. For "A,B" the text ends "... LIKE [%A%]
                    // AND UPPER(Property) LIKE [%B%]".
                    grid_tsql += " AND UPPER(Property) LIKE [%" + s.ToUpper() + "%]";
                }
                AddPropertyValue(ref parentNode, ref xmlDoc, grid_tsql, "GridCode");
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Stores the table name and condition used by every GridCode query text; neither is
        /// checked here.
        /// </summary>
        public DBCProperty(string dbcName, string where)
        {
            this.m_dbcName = dbcName;
            this.m_where = where;
        }

        /// <summary>
        /// 获取属性结构
        /// </summary>
        /// <param name="Property">属性</param>
        /// <param name="poe">PropertyObjectEnum</param>
        /// <param name="parentNode">属性的父级节点</param>
        /// <param name="xmlDoc">XmlDocument</param>
        public void GetDatabasePropertyStruct(ref byte[] Property, PropertyObjectEnum poe, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            // Codes accepted for the given object kind. Each byte read from Property is widened to
            // int for Contains.
            List<int> property_list = new List<int>();
            // endInterval is the number of leading bytes skipped before scanning: 6 for fields and
            // relations, 14 for tables and views.
            int startValue = 0, endInterval = 0;
            // A PropertyObjectEnum value not listed here leaves the list empty and the start at 0,
            // so the loop adds nothing.
            switch (poe)
            {
                case PropertyObjectEnum.PTY_Field:
                    property_list.AddRange(new int[] { 7, 9, 10, 11, 35, 38, 45, 54, 55, 56, 76, 77 });
                    endInterval = 6;
                    break;
                case PropertyObjectEnum.PTY_Relation:
                    property_list.AddRange(new int[] { 7, 13, 18, 19 });
                    endInterval = 6;
                    break;
                case PropertyObjectEnum.PTY_Table:
                    property_list.AddRange(new int[] { 1, 7, 9, 10, 14, 15, 16, 20 });
                    endInterval = 14;
                    break;
                case PropertyObjectEnum.PTY_View:
                    property_list.AddRange(new int[] { 42, 43 });
                    endInterval = 14;
                    break;
            }
            XmlNode tempNode = null;
            XmlAttribute tempAttr = null;
            // Scans byte by byte. Any byte equal to a listed code is taken as a property marker,
            // including bytes between markers that ReadProperty did not skip.
            for (startValue = endInterval; startValue < Property.Length; startValue++)
            {
                byte v = Property[startValue];
                if (property_list.Contains(v))
                {
                    string name = "", des = "";
                    GetPropertyInfo(v, ref name, ref des);
                    // The element name comes from GetPropertyInfo. For example, code 42 gives an
                    // element SQL with Code="42" and the description of a query statement.
                    tempNode = xmlDoc.CreateNode(XmlNodeType.Element, name, "");

                    tempAttr = xmlDoc.CreateAttribute("Code");
                    tempAttr.Value = v.ToString();
                    tempNode.Attributes.Append(tempAttr);

                    tempAttr = xmlDoc.CreateAttribute("des");
                    tempAttr.Value = des;
                    tempNode.Attributes.Append(tempAttr);

                    // startValue is passed as out, so ReadProperty moves the loop past the bytes
                    // it consumed; the for increment then adds one.
                    this.ReadProperty(v, ref Property, startValue + 1, out startValue, ref tempNode, ref xmlDoc);

                    // The element is attached only after its attributes are set. A code found
                    // twice yields two sibling elements.
                    parentNode.AppendChild(tempNode);
                }
            }
        }

        /// <summary>
        /// 获取放到表间永久关系规则结构串
        /// </summary>
        /// <param name="rule">规则字符</param>
        /// <param name="parentNode">父节点</param>
        /// <param name="xmlDoc">dom对象</param>
        public void GetRelationRule(string rule, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            // An empty rule yields three nodes with value 'I', whose GridCode text selects rows
            // with an empty RIINFO.
            if (rule == "")
            {
                this.GetRelationRuleNode(ref parentNode, ref xmlDoc, 'I', "UPDATERULE", "更新规则", true);
                this.GetRelationRuleNode(ref parentNode, ref xmlDoc, 'I', "DELETERULE", "删除规则", true);
                this.GetRelationRuleNode(ref parentNode, ref xmlDoc, 'I', "INSERTRULE", "插入规则", true);
            }
            else
            {
                // A non-empty rule is read by position: the first character is the update rule,
                // the second the delete rule and the third the insert rule. It must therefore hold
                // at least three characters. For example, "CRI" gives update cascade, delete
                // restrict and insert ignore.
                char[] chars = rule.ToCharArray();
                this.GetRelationRuleNode(ref parentNode, ref xmlDoc, chars[0], "UPDATERULE", "更新规则", false);
                this.GetRelationRuleNode(ref parentNode, ref xmlDoc, chars[1], "DELETERULE", "删除规则", false);
                this.GetRelationRuleNode(ref parentNode, ref xmlDoc, chars[2], "INSERTRULE", "插入规则", false);
            }
        }

        /// <summary>
        /// 生成RELATION表间关系RIINFO中规则节点
        /// </summary>
        /// <param name="parentNode">父节点</param>
        /// <param name="xmlDoc">xmlDoc</param>
        /// <param name="rule">规则</param>
        /// <param name="ruleName">规则名称</param>
        /// <param name="ruleDes">规则描述</param>
        /// <param name="riinfoIsNull">是否objectname为空</param>
        private void GetRelationRuleNode(ref XmlNode parentNode, ref XmlDocument xmlDoc, char rule, string ruleName, string ruleDes, bool riinfoIsNull)
        {
            XmlNode ruleNode = null;
            XmlAttribute tempAttr = null;
            ruleNode = xmlDoc.CreateNode(XmlNodeType.Element, ruleName, "");
            tempAttr = xmlDoc.CreateAttribute("des");
            // 'C' is described as cascade and 'R' as restrict. Any other character, including 'I',
            // is described as ignore.
            switch (rule)
            {
                case 'C':
                    tempAttr.Value = ruleDes + " - 级联";
                    break;
                case 'R':
                    tempAttr.Value = ruleDes + " - 限制";
                    break;
                default:
                    tempAttr.Value = ruleDes + " - 忽略";
                    break;
            }
            ruleNode.Attributes.Append(tempAttr);

            tempAttr = xmlDoc.CreateAttribute("value");
            // The raw rule character is stored as the value even when the description falls back
            // to ignore.
            tempAttr.Value = rule.ToString();
            ruleNode.Attributes.Append(tempAttr);

            tempAttr = xmlDoc.CreateAttribute("GridCode");
            if (riinfoIsNull)
            {
                // m_where is followed by AND here, so it must hold a WHERE condition.
                tempAttr.Value = "SELECT RIINFO FROM " + m_dbcName + " " + m_where + " AND RIINFO=''";
            }
            else
            {
                // Each underscore matches one character, placing the rule letter at position one,
                // two or three of RIINFO, the same order GetRelationRule reads. For example,
                // delete rule 'R' gives [_R_]. Any other ruleName leaves this attribute empty.
                switch (ruleName.ToUpper())
                {
                    case "UPDATERULE":
                        tempAttr.Value = "SELECT RIINFO FROM " + m_dbcName + " " + m_where + " AND RIINFO LIKE [" + rule.ToString() + "__]";
                        break;
                    case "DELETERULE":
                        tempAttr.Value = "SELECT RIINFO FROM " + m_dbcName + " " + m_where + " AND RIINFO LIKE [_" + rule.ToString() + "_]";
                        break;
                    case "INSERTRULE":
                        tempAttr.Value = "SELECT RIINFO FROM " + m_dbcName + " " + m_where + " AND RIINFO LIKE [__" + rule.ToString() + "]";
                        break;
                }
            }
            ruleNode.Attributes.Append(tempAttr);
            // Rule nodes are appended in call order: UPDATERULE, then DELETERULE, then INSERTRULE.
            parentNode.AppendChild(ruleNode);
        }
    }
}
