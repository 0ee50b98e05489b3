/*
 * Turns the binary Property blob of a database container row into XML child nodes and attaches
 * query text to each node. GetDatabasePropertyStruct scans the blob for the property codes allowed
 * for the object kind and names each code through GetPropertyInfo. It hands each code to
 * ReadProperty, which for string codes reads the zero-terminated text, moves the scan past it, and
 * adds value and GridCode attributes. GridCode is built from the container name and where clause
 * given to the constructor, so each instance serves one object. GetRelationRule separately turns
 * an RIINFO string into update, delete and insert rule nodes.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Xml;

namespace VFProgram.Database
{
    /// <summary>
    /// Object kinds for GetDatabasePropertyStruct. Only PTY_Field, PTY_Relation, PTY_Table and
    /// PTY_View select a code list there; the other kinds produce no nodes.
    /// </summary>
    internal enum PropertyObjectEnum
    {
        /// <summary>
        ///  Table Pro Index Field Database Relation
        ///  Connection View 
        /// </summary>
        PTY_Table = 0,
        PTY_Database = 1,
        PTY_Field = 2,
        PTY_Index  = 3,
        PTY_Relation = 4,
        PTY_Connection  =5,
        PTY_View = 6
    }
    /// <summary>
    /// 数据库、视图的属性类
    /// </summary>
    internal class DBCProperty
    {
        /// <summary>
        /// Container name placed after FROM in every GridCode query this class builds.
        /// </summary>
        private string m_dbcName = "";
        /// <summary>
        /// Where-clause text beginning with WHERE that selects this object's row. GridCode appends
        /// AND conditions to it, so it must end in a complete condition.
        /// </summary>
        private string m_where = "";



        /// <summary>
        /// 根据属性Byte值得到属性名称和属性描述等值
        /// </summary>
        /// <param name="property"></param>
        /// <param name="name"></param>
        /// <param name="des"></param>
        private void GetPropertyInfo(byte property, ref string name, ref string des)
        {
            // Maps a property code to an element name and a description; codes with no case leave
            // both strings as passed in. Every code in the four lists of GetDatabasePropertyStruct
            // has a case here, so the element name built from it is never empty.
            switch (property)
            {
                case 0://0 01 空Byte
                    name = "NULL";
                    des = "空";
                    break;
                case 1://1 01 字符串路径Hash Byte
                    name = "PATH";
                    des = "路径";
                    break;
                case 2://2 01 类名称Hash Byte
                    name = "CLASS";
                    des = "类";
                    break;
                case 7://7 01 备注命令Memo Byte
                    name = "COMMENT";
                    des = "注释/命令";
                    break;
                case 9://9 01 有效性规则Memo Byte
                    name = "RULEEXPR";
                    des = "有效性规则";
                    break;
                case 10://10 01 规则提示信息Memo Byte
                    name = "RULETEXT";
                    des = "有效性规则信息";
                    break;
                case 11://11 01 字段默认值Memo Byte
                    name = "DEFAULTVALUE";
                    des = "默认值";
                    break;
                case 12://12 01 触发器参数列表Memo Byte
                    name = "PARAMETERLIST";
                    des = "参数列表";
                    break;
                case 13://13 01 关联CHILDTAG Hash Byte
                    name = "CHILDTAG";
                    des = "关联到表的字段";
                    break;
                case 14://14 01 后置INSERT触发器Memo Byte
                    name = "INSTIGGER";
                    des = "插入触发器";
                    break;
                case 15://15 01 后置UPDATE触发器Memo Byte
                    name = "UPDATETRIGGER";
                    des = "更新触发器";
                    break;
                case 16://16 01 后置DELETE触发器Memo Byte
                    name = "DELTRIGGER";
                    des = "删除触发器";
                    break;
                case 18://18 01 主表RELTABLE Hash Byte
                    name = "RELTABLE";
                    des = "主表";
                    break;
                case 19://19 01 主表标记RELTAG Hash Byte
                    name = "RELTAG";
                    des = "主表的字段";
                    break;
                case 20://20 01 主索引标记PRIMARYKEY Hash Byte
                    name = "PRIMARYKEY";
                    des = "主键";
                    break;
                case 28://28 01 批量更新计数每一批更新的行数BATCHUPDATECOUNT Byte
                    name = "BATCHUPDATECOUNT";
                    des = "批量更新总数";
                    break;
                case 32://32 01 连接CONNECTNAME Hash Byte
                    name = "CONNECTNAME";
                    des = "连接名称";
                    break;
                case 35://35 01 更新表名UPDATENAME Hash Byte
                    name = "UPDATENAME";
                    des = "更新名称";
                    break;
                case 36://36 01 是否存取备注字段Byte
                    name = "FETCHMEMO";
                    des = "FETCHMEMO";
                    break;
                case 37://37 01 每次存取的行数FETCHSIZE Todesktop Integer
                    name = "FETCHSIZE";
                    des = "FETCHSIZE";
                    break;
                case 38://38 01 索引字段KEYFIELD Hash Byte
                    name = "KEYFIELD";
                    des = "索引字段";
                    break;
                case 39://39 01 最大记录数MAXRECORDS ToDesktop Integer
                    name = "MAXRECORDS";
                    des = "最大记录数";
                    break;
                case 40://40 01 共享连接SHARECONNECTION Byte
                    name = "SHARECONNECTION";
                    des = "共享连接";
                    break;
                case 41://41 01 资源类型SOURCETYPE Byte
                    name = "SOURCETYPE";
                    des = "资源类型";
                    break;
                case 42://42 01 源表达式SQL Memo Byte
                    name = "SQL";
                    des = "查询语句";
                    break;
                case 43://43 01 表列表TABLES 逗号分割Memo Byte
                    name = "TABLES";
                    des = "表集合";
                    break;
                case 44://44 01 发送批量更新SENDUPDATES Byte
                    name = "SENDUPDATES";
                    des = "SENDUPDATES";
                    break;
                case 45://45 01 更新字段列表UPDATABLEFIELD 逗号分割Memo Byte
                    name = "UPDATABLEFIELD";
                    des = "更新表字段";
                    break;
                case 46://46 01 更新类型UPDATETYPE Byte
                    name = "UPDATETYPE";
                    des = "更新类型";
                    break;
                case 47://47 01 备注字段大小USEMEMOSIZEByte 
                    name = "USEMEMOSIZE";
                    des = "使用备注大小";
                    break;
                case 48://48 01 WHERE字段条件类型WHERETYPEByte
                    name = "WHERETYPE";
                    des = "条件类型";
                    break;
                case 54://54 01 格式FORMATByte 
                    name = "FORMAT";
                    des = "格式";
                    break;
                case 55://55 01 输入遮蔽位INPUTMARKBytev
                    name = "INPUTMARK";
                    des = "输入掩码";
                    break;
                case 56://56 01 显示标题CAPTIONBytev
                    name = "CAPTION";
                    des = "标题";
                    break;
                case 76://76 01 时间戳TIMESTAMPByteнFoxpro保留
                    name = "TIMESTAMP";
                    des = "";
                    break;
                case 77://77 01 字段值HASHValuenByte
                    name = "DATATYPE";
                    des = "数据类型";
                    break;
            }
        }
        /// <summary>
        /// 根据指针和Byte读取属性结构
        /// </summary>
        /// <param name="propertyByte"></param>
        /// <param name="Property"></param>
        /// <param name="Index"></param>
        /// <param name="OverIndex"></param>
        /// <param name="parentNode"></param>
        /// <param name="xmlDoc"></param>
        private void ReadProperty(byte propertyByte, ref byte[] Property, int Index, out int OverIndex, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            // Codes with no case below leave OverIndex at Index. Examples are 38, 45 and 76 from
            // the field list. The caller's next pass then tests the byte two past the code, and
            // that node keeps only its Code and des attributes.
            OverIndex = Index;
            switch (propertyByte)    
            {
                // The PATH node produced here is read back by VFDatabase to build the .cdx path
                // and to call VFTable.GetTableStruct.
                case 1://1 01 字符串路径Hash Byte
                    ReadStringValue(ref Property, Index, out OverIndex, ref parentNode, ref xmlDoc,"");
                    break;
                case 7://7 01 备注命令Memo Byte
                case 9://9 01 有效性规则Memo Byte
                case 10://10 01 规则提示信息Memo Byte
                case 11://11 01 字段默认值Memo Byte
                    ReadStringValue(ref Property, Index, out OverIndex, ref parentNode, ref xmlDoc,"");
                    break;
                case 13://13 01 关联CHILDTAG Hash Byte
                    ReadStringValue(ref Property, Index, out OverIndex, ref parentNode, ref xmlDoc,"");
                    break;
                case 14://14 01 后置INSERT触发器Memo Byte
                case 15://15 01 后置UPDATE触发器Memo Byte
                case 16://16 01 后置DELETE触发器Memo Byte
                    ReadStringValue(ref Property, Index, out OverIndex, ref parentNode, ref xmlDoc,"");
                    break;
                case 18://18 01 主表RELTABLE Hash Byte
                    ReadStringValue(ref Property, Index, out OverIndex, ref parentNode, ref xmlDoc,"");
                    break;
                case 19://19 01 主表标记RELTAG Hash Byte
                    ReadStringValue(ref Property, Index, out OverIndex, ref parentNode, ref xmlDoc, "");
                    break;
                case 20://20 01 主索引标记PRIMARYKEY Hash Byte
                    // The PRIMARYKEY node produced here is read and then detached by VFDatabase,
                    // which passes its value on to the index reader.
                    ReadStringValue(ref Property, Index, out OverIndex, ref parentNode, ref xmlDoc, "");
                    break;
                case 42://42 01 源表达式SQL Memo Byte
                    ReadStringValue(ref Property, Index, out OverIndex, ref parentNode, ref xmlDoc, "");
                    break;
                case 43://43 01 表列表TABLES 逗号分割Memo Byte
                    // TABLES is the only code read with a comma split, so its GridCode gets one
                    // LIKE test per listed entry.
                    ReadStringValue(ref Property, Index, out OverIndex, ref parentNode, ref xmlDoc, ",");
                    break;
                case 35://35 01 更新表名UPDATENAME Hash Byte
                case 54://54 01 格式FORMATByte 
                case 55://55 01 输入遮蔽位INPUTMARKBytev
                case 56://56 01 显示标题CAPTIONBytev
                case 77://77 01 字段值HASHValuenByte
                    ReadStringValue(ref Property, Index, out OverIndex, ref parentNode, ref xmlDoc,"");
                    break;
            }
        }
        /// <summary>
        /// 根据指针读取字符串
        /// </summary>
        /// <param name="property"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        private string ReadPropertyString(ref byte[] Property, ref int Index)
        {
            List<byte> btlist = new List<byte>();
            int i=Index;
            // Collects bytes from Index up to, but not including, the first zero byte or the end
            // of the array.
            for (i = Index; i < Property.Length; i++)
            {
                if (Property[i] == 0)//与字符串结束符Byte=0比较
                {
                    break;
                }
                else
                {
                    btlist.Add(Property[i]);
                }
            }
            // Text is decoded with Encoding.Default, so the result depends on the code page of the
            // machine running this.
            string v = System.Text.Encoding.Default.GetString(btlist.ToArray());//正确
            // Index ends one before the terminator. If the text starts at 20 and the zero byte is
            // at 25, Index becomes 24. An empty string gives 19, one before where it started. With
            // no terminator, Index becomes Length - 1.
            Index = i - 1;//得出结束位置
            return v;
        }
        /// <summary>
        /// 添加属性点
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="value"></param>
        /// <param name="name"></param>
        private void AddPropertyValue(ref XmlNode parentNode, ref XmlDocument xmlDoc, string value, string name)
        {
            // Adds one attribute to parentNode; callers in this class pass only the names value
            // and GridCode.
            XmlAttribute xmlAttr = xmlDoc.CreateAttribute(name);
            xmlAttr.Value = value;
            parentNode.Attributes.Append(xmlAttr);
        }
        /// <summary>
        /// 读取并添加字符串类型属性
        /// </summary>
        /// <param name="Property"></param>
        /// <param name="Index"></param>
        /// <param name="parentNode"></param>
        /// <param name="xmlDoc"></param>
        private void ReadStringValue(ref byte[] Property, int Index,out int OverIndex, ref XmlNode parentNode, ref XmlDocument xmlDoc,string splitChar)
        {
            OverIndex = Index;
            string v = ReadPropertyString(ref Property, ref Index);
            // Adds 7 to the position before the terminator, and the caller's loop adds one more.
            // With the terminator at 25, OverIndex is 31 and scanning resumes at 32, so the bytes
            // from 26 to 31 are never tested as codes.
            OverIndex = Index + 7;
            // The text becomes the value attribute. GridCode then selects this object's Property
            // column with a LIKE test on the text: abc gives AND UPPER(Property) LIKE [%ABC%], and
            // empty text gives LIKE [%%].
            AddPropertyValue(ref parentNode, ref xmlDoc, v, "value");

            //添加查询语句串
            if (splitChar == "")
                AddPropertyValue(ref parentNode, ref xmlDoc, "SELECT Property FROM "+this.m_dbcName + m_where+" AND UPPER(Property) LIKE [%" + v.ToUpper() + "%]", "GridCode");
            else
            {
                // Empty pieces are dropped. For orders,,items the query gets LIKE [%ORDERS%] and
                // LIKE [%ITEMS%] joined by AND; text with no pieces leaves the bare where clause.
                string[] sarr = v.Split(new string[] { splitChar }, StringSplitOptions.RemoveEmptyEntries);
                string grideCode = "SELECT Property FROM " + this.m_dbcName + m_where;
                foreach (string s in sarr)
                {
                    grideCode = grideCode + " AND UPPER(Property) LIKE [%" + s.ToUpper() + "%]";
                }
                AddPropertyValue(ref parentNode, ref xmlDoc, grideCode, "GridCode");
            }
        }

        /// <summary>
        /// 构造函数并且需要数据库路径
        /// </summary>
        /// <param name="dbcName"></param>
        public DBCProperty(string dbcName,string where)
        {
            // Both strings are stored unchanged and used only inside GridCode text.
            this.m_dbcName = dbcName;
            this.m_where = where;
        }
        /// <summary>
        /// 根据数据库提供的属性，得到树形结构XML
        /// </summary>
        /// <param name="Property"></param>
        /// <param name="poe"></param>
        /// <param name="xmlDoc"></param>
        /// <returns></returns>
        public void GetDatabasePropertyStruct(ref byte[] Property, PropertyObjectEnum poe, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            // iList holds the codes accepted for the object kind, and PropertyCount holds the
            // offset where the scan starts. Kinds with no case keep an empty list and offset 0,
            // and add nothing.
            List<int> iList = new List<int>();
            int i = 0;//操作Property索引
            int PropertyCount = 0;//对象属性数量
            switch (poe)
            {
                case PropertyObjectEnum.PTY_Field:
                    iList.AddRange(new int[] { 7, 9, 10, 11, 35, 38, 45, 54, 55, 56, 76, 77 });
                    // Field and Relation scans start at offset 6, Table and View at 14; bytes
                    // before the offset are never tested.
                    PropertyCount = 6;
                    break;
                case PropertyObjectEnum.PTY_Relation:
                    iList.AddRange(new int[] { 7, 13, 18, 19 });
                    PropertyCount = 6;
                    break;
                case PropertyObjectEnum.PTY_Table:
                    iList.AddRange(new int[] { 1,7, 9, 10, 14, 15,16, 20 });
                    PropertyCount=14;
                    break;
                case PropertyObjectEnum.PTY_View:
                    iList.AddRange(new int[] { 42, 43});
                    PropertyCount = 14;
                    break;
            }

            XmlNode xn = null;
            XmlAttribute xa = null;


            // Every byte from the start offset on is compared with the accepted codes. A match
            // becomes a child element of parentNode named for the code, with Code and des
            // attributes.
            for (i = PropertyCount; i < Property.Length; i++)
            {
                byte pThis = Property[i];
                if (iList.Contains(pThis))
                {
                    string name = "";
                    string des = "";
                    GetPropertyInfo(pThis, ref name, ref des);
                    xn = xmlDoc.CreateNode(XmlNodeType.Element, name, "");
                    xa = xmlDoc.CreateAttribute("Code");
                    xa.Value = pThis.ToString();
                    xn.Attributes.Append(xa);

                    xa=xmlDoc.CreateAttribute("des");
                    xa.Value = des;
                    xn.Attributes.Append(xa);

                    // ReadProperty reads any string that follows the code and writes back through
                    // out i the last position it consumed, which the loop's i++ then steps past.
                    // The node is attached to parentNode only after its attributes are set.
                    ReadProperty(pThis,ref Property, i + 1, out i, ref xn, ref xmlDoc);
                    parentNode.AppendChild(xn);
                }
            }
        }

        /// <summary>
        /// 得到表之间关联规则
        /// </summary>
        /// <param name="rule"></param>
        /// <param name="parentNode"></param>
        /// <param name="xmlDoc"></param>
        public void GetRelationRule(string rule, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            // An empty RIINFO gives all three rules the value I, described as ignore, and their
            // GridCode tests for an empty RIINFO instead of a pattern.
            if (rule == "")
            {
                GetRelationRuleNode(ref parentNode, ref xmlDoc, 'I', "UPDATERULE", "更新规则",true);
                GetRelationRuleNode(ref parentNode, ref xmlDoc, 'I', "DELETERULE", "删除规则",true);
                GetRelationRuleNode(ref parentNode, ref xmlDoc, 'I', "INSERTRULE", "插入规则",true);
            }
            else
            {
                // A non-empty rule is read by position: the first character is update, the second
                // delete, the third insert. For example, CRI gives cascade, restrict, ignore.
                // Characters past the third are not read, and a string shorter than three throws
                // IndexOutOfRangeException.
                char[] cs=rule.ToCharArray();
                GetRelationRuleNode(ref parentNode, ref xmlDoc, cs[0], "UPDATERULE", "更新规则",false);
                GetRelationRuleNode(ref parentNode, ref xmlDoc, cs[1], "DELETERULE", "删除规则",false);
                GetRelationRuleNode(ref parentNode, ref xmlDoc, cs[2], "INSERTRULE", "插入规则",false);

            }
        }
        /// <summary>
        /// Builds one rule element named by ruleName, with des, value and GridCode attributes, and
        /// appends it to parentNode.
        /// </summary>
        private void GetRelationRuleNode(ref XmlNode parentNode, ref XmlDocument xmlDoc, char rule, string ruleName,string ruleDes,bool riinfoIsNull)
        {
            XmlNode xn = null;
            XmlAttribute xa = null;
            xn = xmlDoc.CreateNode(XmlNodeType.Element, ruleName, "");
            xa = xmlDoc.CreateAttribute("des");
            switch (rule)
            {
                case 'C':
                    xa.Value = ruleDes + " - 级联";
                    break;
                case 'R':
                    xa.Value = ruleDes + " - 限制";
                    break;
                default:
                    xa.Value = ruleDes + " - 忽略";
                    break;
            }
            xn.Attributes.Append(xa);
            xa = xmlDoc.CreateAttribute("value");
            xa.Value = rule.ToString();
            xn.Attributes.Append(xa);
            xa = xmlDoc.CreateAttribute("GridCode");

            if (riinfoIsNull)
            {
                xa.Value = "SELECT RIINFO FROM " + this.m_dbcName + " "+m_where+" AND RIINFO=''";
            }
            else
            {
                // Each rule's GridCode matches its own character position in RIINFO, with _ as the
                // single-character wildcard: R for DELETERULE gives LIKE [_R_]. A ruleName outside
                // the three cases leaves GridCode empty.
                switch (ruleName.ToUpper())
                {
                    case "UPDATERULE":
                        xa.Value = "SELECT RIINFO FROM " + this.m_dbcName + " " + m_where + " AND RIINFO LIKE [" + rule.ToString() + "__]";
                        break;
                    case "DELETERULE":
                        xa.Value = "SELECT RIINFO FROM " + this.m_dbcName + " " + m_where + " AND RIINFO LIKE [_" + rule.ToString() + "_]";
                        break;
                    case "INSERTRULE":
                        xa.Value = "SELECT RIINFO FROM " + this.m_dbcName + " " + m_where + " AND RIINFO LIKE [__" + rule.ToString() + "]";
                        break;
                }
            }
            xn.Attributes.Append(xa);
            parentNode.AppendChild(xn);
        }

    }
}
