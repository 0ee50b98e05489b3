/*
 * Reads the tag directory of an index file and turns each tag into either XML nodes or a list of
 * IndexInfo records. Both public GetIndexStruct overloads store the path, load the 512-byte block
 * at offset 1024 through GetBytes and pass it to GetIndexInfo. GetIndexInfo fills m_arrIdxInfo by
 * decoding the directory entries, then reads each tag's own header and expression blocks from the
 * same path. The XML overload emits one Index element per tag, each with five points built by
 * AddCdxNode, while the list overload copies the array out.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;

namespace VFProgram.Index
{
    /// <summary>
    /// VFindex
    /// </summary>
    internal class VFIndex
    {
        #region private member

        /// <summary>
        /// Path that GetIndexInfo reads tag blocks from; the public methods must set it before
        /// calling GetIndexInfo, which takes no path of its own.
        /// </summary>
        private string m_indexFilePath = "";

        private IndexInfo[] m_arrIdxInfo;

        /// <summary>
        /// Always replaces byteInfo with a new record holding a fresh 512-byte buffer filled from
        /// startPoint onward. The count Read returns is not checked, so near the end of the file
        /// the tail of the buffer stays zero.
        /// </summary>
        private void GetBytes(string indexFilePath, int startPoint, ref IndexByteInfo byteInfo)
        {
            byteInfo = new IndexByteInfo();
            byteInfo.DataByte = new Byte[512];
            using (FileStream fs = System.IO.File.Open(indexFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))            
            {
                fs.Seek(startPoint, SeekOrigin.Begin);
                fs.Read(byteInfo.DataByte, 0, byteInfo.DataByte.Length);
            }
        }

        /// <summary>
        /// bytes数组的拷贝
        /// </summary>
        /// <param name="arrS"></param>
        /// <param name="arrD"></param>
        /// <param name="iStart"></param>
        /// <param name="iLen"></param>
        private void CopyArrBytes(ref Byte[] arrS, ref Byte[] arrD, int iStart, int iLen)
        {
            // Whatever arrS held is dropped: it always receives a new iLen-byte array copied from
            // arrD[iStart] onward, and a range past the end of arrD throws
            // IndexOutOfRangeException.
            arrS = new Byte[iLen];
            for (int i = 0; i <= iLen - 1; i++)
            {
                arrS[i] = arrD[iStart + i];
            }
        }


        /// <summary>
        /// 获取索引类型
        /// </summary>
        /// <param name="iValue"></param>
        /// <returns></returns>
        private string GetIndexType(int iValue)
        {
            // Maps the type byte of a tag header to a label: 96 or 104 give the normal label, 97
            // or 105 the unique label, 100 or 108 the candidate label, anything else the unknown
            // label.
            switch (iValue)
            {
                case 96:
                case 104:
                    return "普通索引";
                case 97:
                case 105:
                    return "唯一索引";
                case 100:
                case 108:
                    return "候选索引";
                default:
                    return "未知索引";
            }
        }

        private void GetIndexInfo(ref IndexByteInfo byteInfo)
        {
            IndexByteInfo tagInfoHeadRec = new IndexByteInfo();
            int iExprLen;
            int iForExprLen;

            int iCopyByteIdxLen = 0;

            tagInfoHeadRec.DataByte = new Byte[512];

            ////获取索引数量
            int i = Convert.ToInt32(Math.Pow(byteInfo.DataByte[3] * 16, 2) + byteInfo.DataByte[2]);
            ////存储每种索引的个数
            m_arrIdxInfo = new IndexInfo[i];

            ////每个索引对应的指针
            int[] arrIdxPointer = new int[i];
            ////arrIdxInfo的改成数组，主要是为了记录每个索引的名称长度
            int[] arrIdxLen = new int[i];
            ////每个索引与前一个索引相同的字符
            int[] arrSameLen = new int[i];
            for (int j = 0; j <= i - 1; j++)
            {
                // Each tag has a 3-byte entry from offset 24: a two-byte pointer, low byte first,
                // then a byte whose high nibble subtracted from 10 is the name length and whose
                // low nibble counts characters shared with the previous name, so 0x32 gives length
                // 7 with 2 shared.
                arrIdxPointer[j] = byteInfo.DataByte[24 + j * 3 + 1] * 256 + byteInfo.DataByte[24 + j * 3];  //确定每个索引指针所在

                arrIdxLen[j] = 10 - Convert.ToInt32(Math.Floor((double)(byteInfo.DataByte[24 + j * 3 + 2] & 0xf0) / 16));  //计算每个索引名称的字节数

                arrSameLen[j] = byteInfo.DataByte[24 + j * 3 + 2] & 0xf;

                if (arrSameLen[j] == 0)
                {
                    // Names are packed backward from the end of the 512-byte block and
                    // iCopyByteIdxLen counts bytes used so far; a first name of length 7 is read
                    // from bytes 505 to 511.
                    iCopyByteIdxLen = iCopyByteIdxLen + arrIdxLen[j];
                    Byte[] arrBytes = new Byte[arrIdxLen[j] - 1];
                    CopyArrBytes(ref arrBytes, ref byteInfo.DataByte, 512 - iCopyByteIdxLen, arrIdxLen[j]);  //按照每个索引的索引名称字节数截取字符串
                    m_arrIdxInfo[j].CdxName = System.Text.Encoding.Default.GetString(arrBytes);//还原成C#的string类型
                }
                else
                {
                    // Only the unshared tail is stored: with length 7, 2 shared and 7 bytes
                    // already used, the 5-byte tail is read from 512 - 12 = 500.
                    iCopyByteIdxLen = iCopyByteIdxLen + arrIdxLen[j] - arrSameLen[j];

                    // Relies on an earlier entry, so the first entry needs a zero low nibble; for
                    // j = 0 a nonzero value would index -1 and throw.
                    string lastIdxName = m_arrIdxInfo[j - 1].CdxName;
                    if (lastIdxName.Length>arrSameLen[j])
                    {
                        lastIdxName = lastIdxName.Substring(0, arrSameLen[j]);
                    }
                    m_arrIdxInfo[j].CdxName = lastIdxName + System.Text.Encoding.Default.GetString(byteInfo.DataByte, 512 - iCopyByteIdxLen, arrIdxLen[j] - arrSameLen[j]);  //按照每个索引的索引名称字节数截取字符串
                }

                tagInfoHeadRec = new IndexByteInfo();
                // Reads the tag header one byte past its pointer; offsets 13, 501, 503 and 505
                // below are relative to that start.
                GetBytes(m_indexFilePath, arrIdxPointer[j] + 1, ref tagInfoHeadRec);
                m_arrIdxInfo[j].CdxType = GetIndexType(tagInfoHeadRec.DataByte[13]);

                m_arrIdxInfo[j].CdxAsc = tagInfoHeadRec.DataByte[501] == 0 ? "升序" : "降序";

                iExprLen = tagInfoHeadRec.DataByte[503];
                iForExprLen = tagInfoHeadRec.DataByte[505];

                GetBytes(m_indexFilePath, arrIdxPointer[j] + 512, ref tagInfoHeadRec);
                if (iExprLen > 1)
                {
                    // Takes one byte fewer than the stored length, so a length of 9 decodes bytes
                    // 0 to 7 of the block read at pointer + 512.
                    m_arrIdxInfo[j].CdxExpr = System.Text.Encoding.Default.GetString(tagInfoHeadRec.DataByte, 0, iExprLen-1);
                }
                else
                {
                    m_arrIdxInfo[j].CdxExpr = m_arrIdxInfo[j].CdxForExpr = "无";
                }

                if (iForExprLen > 1)
                {
                    // The filter text starts right after the full stored expression length and
                    // also drops one byte; iExprLen 9 and iForExprLen 6 decode bytes 9 to 13.
                    m_arrIdxInfo[j].CdxForExpr = System.Text.Encoding.Default.GetString(tagInfoHeadRec.DataByte, iExprLen, iForExprLen - 1);
                }
                else
                {
                    m_arrIdxInfo[j].CdxForExpr = "无";
                }
            }
        }
        #endregion

        #region public



        /// <summary>
        /// Appends one element under parentNode with value, des and a GridCode built from the part
        /// of indexFilePath after its last backslash; dir\a.cdx, CdxName and upid give INDEX
        /// File=a.cdx|CdxName=upid.
        /// </summary>
        private void AddCdxNode(string indexFilePath, ref XmlNode parentNode, ref XmlDocument xmlDoc, string nodeName, string value, string des)
        {
            //<CdxName value="upid" des="索引名称"/>
            XmlNode CdxNode = xmlDoc.CreateNode(XmlNodeType.Element, nodeName, "");
            XmlAttribute CdxAttr = xmlDoc.CreateAttribute("value");
            CdxAttr.Value = value;
            CdxNode.Attributes.Append(CdxAttr);

            CdxAttr = xmlDoc.CreateAttribute("des");
            CdxAttr.Value = des;
            CdxNode.Attributes.Append(CdxAttr);

            indexFilePath = indexFilePath.Substring(indexFilePath.LastIndexOf("\\") + 1);
            CdxAttr = xmlDoc.CreateAttribute("GridCode");
            CdxAttr.Value = "INDEX File=" + indexFilePath + "|" + nodeName + "=" + value;
            CdxNode.Attributes.Append(CdxAttr);

            parentNode.AppendChild(CdxNode);
        }

        /// <summary>
        /// 生成索引的xml
        /// </summary>
        /// <param name="indexFilePath"></param>
        public void GetIndexStruct(string indexFilePath, ref XmlNode parentNode, ref XmlDocument xmlDoc, string PRIMARYKEY)
        {
            if (System.IO.File.Exists(indexFilePath))
            {
                IndexByteInfo byteInfo = new IndexByteInfo();
                m_indexFilePath = indexFilePath;
                //获取头信息
                GetBytes(indexFilePath, 1024, ref byteInfo);
                GetIndexInfo(ref byteInfo);

                for (int i = 0; i <= m_arrIdxInfo.Length - 1; i++)
                {
                    XmlNode CdxNode = xmlDoc.CreateNode(XmlNodeType.Element, "Index", "");
                    XmlAttribute CdxAttr = xmlDoc.CreateAttribute("type");
                    CdxAttr.Value = "NORMALINDEX";
                    // A tag counts as primary key when its name equals PRIMARYKEY ignoring case; a
                    // tag with no name stays NORMALINDEX.
                    if (m_arrIdxInfo[i].CdxName != null && m_arrIdxInfo[i].CdxName.ToUpper().Equals(PRIMARYKEY.ToUpper()))
                    {
                        CdxAttr.Value = "PRIMARYKEY";
                    }
                    CdxNode.Attributes.Append(CdxAttr);

                    CdxAttr = xmlDoc.CreateAttribute("name");
                    CdxAttr.Value = m_arrIdxInfo[i].CdxName;
                    CdxNode.Attributes.Append(CdxAttr);

                    XmlNode indexPointList = null;
                    VFProgram.Command.VFXmlCommand.AddPointNode(ref CdxNode, ref xmlDoc, ref indexPointList, "Index");

                    AddCdxNode(indexFilePath, ref indexPointList, ref xmlDoc, "CdxName", m_arrIdxInfo[i].CdxName, "索引名称");

                    // Reads back the type set above, so a primary-key tag shows the primary-key
                    // label instead of the label from its type byte.
                    if (CdxNode.Attributes["type"].Value == "PRIMARYKEY")
                    {
                        AddCdxNode(indexFilePath, ref indexPointList, ref xmlDoc, "CdxType", "主键 - 主索引", "索引类型");
                    }
                    else
                    {
                        AddCdxNode(indexFilePath, ref indexPointList, ref xmlDoc, "CdxType", m_arrIdxInfo[i].CdxType, "索引类型");
                    }

                    AddCdxNode(indexFilePath, ref indexPointList, ref xmlDoc, "CdxAsc", m_arrIdxInfo[i].CdxAsc, "排序方式");

                    AddCdxNode(indexFilePath, ref indexPointList, ref xmlDoc, "CdxExpr", m_arrIdxInfo[i].CdxExpr, "索引表达式");
                    AddCdxNode(indexFilePath, ref indexPointList, ref xmlDoc, "CdxForExpr", m_arrIdxInfo[i].CdxForExpr, "筛选表达式");

                    parentNode.AppendChild(CdxNode);
                }
            }
        }

        /// <summary>
        /// vfp sql使用
        /// </summary>
        /// <param name="indexFilePath"></param>
        /// <param name="hasIndexList"></param>
        public void GetIndexStruct(string indexFilePath, ref List<IndexInfo> hasIndexList)
        {
            // The caller's list is always replaced, so a missing file yields an empty list, not
            // null or the old contents.
            hasIndexList = new List<IndexInfo>();
            if (System.IO.File.Exists(indexFilePath))
            {
                IndexByteInfo byteInfo = new IndexByteInfo();
                m_indexFilePath = indexFilePath;
                //获取头信息
                GetBytes(indexFilePath, 1024, ref byteInfo);
                GetIndexInfo(ref byteInfo);

                hasIndexList.AddRange(m_arrIdxInfo);
            }
        }
        #endregion
    }
}
