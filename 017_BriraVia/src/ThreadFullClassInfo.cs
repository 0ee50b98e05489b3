/*
 * Fills a tree node with the child classifications it reads from the database under the node's
 * Guid. The caller must set node, connectionString, CurrnetTeacher and isAdmin before calling
 * LoadNode, which takes no arguments. The query runs on the calling thread, and the tree update is
 * sent through the node's form to that form's thread. Each child gets a placeholder entry so it
 * shows as expandable before its own children are loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Question;

namespace BriraVia
{
    public class ThreadFullClassInfo
    {
        public TreeNode node;
        public string connectionString;
        public Guid CurrnetTeacher;
        public bool isAdmin;

        private delegate void dAddNode(TreeNode node, List<ClassificationInfoStruct> cisl);

        public void LoadNode()
        {
            List<ClassificationInfoStruct> cisl = new List<ClassificationInfoStruct>();
            QuestionClassification qc = new QuestionClassification(connectionString);
            // node.Name must hold a Guid string, or the Guid constructor throws.
            qc.GetClass(ref cisl, this.CurrnetTeacher, this.isAdmin, new Guid(this.node.Name));

            AddNode(this.node, cisl);
        }

        private void AddNode(TreeNode node, List<ClassificationInfoStruct> cisl)
        {
            if (this.node.TreeView.FindForm().InvokeRequired)
            {
                // Invoke waits until AddNode has run on the form's thread with the same arguments.
                this.node.TreeView.FindForm().Invoke(new dAddNode(AddNode), node, cisl);
            }
            else
            {
                // Existing children, including an earlier placeholder, are removed, so loading the
                // same node again replaces its list instead of adding to it.
                node.Nodes.Clear();
                if (cisl.Count > 0)
                {
                    foreach (ClassificationInfoStruct cis in cisl)
                    {
                        TreeNode classNode = new TreeNode();
                        classNode.Name = cis.classID.ToString();
                        classNode.Text = cis.name;

                        string str = "创建人：{0},{1}";
                        if (cis.isPrivate)
                        {
                            classNode.ToolTipText = string.Format(str, cis.creater, "公开");
                        }
                        else
                        {
                            classNode.ToolTipText = string.Format(str, cis.creater, "私有");

                        }

                        // The full record is kept on the node so later code can get back its
                        // fields.
                        classNode.Tag = cis;
                        
                        
                        //只添加一个加载中的占为符节点
                        TreeNode tn = new TreeNode("加载中...");
                        // The placeholder gives the node an expand glyph even though its real
                        // children are not loaded yet.
                        classNode.Nodes.Add(tn);

                        node.Nodes.Add(classNode);
                    }
                }
            }
        }
    }
}
