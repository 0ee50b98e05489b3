/*
 * Keeps one StrutValue record per settings control in public static fields whose names equal the
 * control names. It moves values between those records and a WinForms control tree by reflection.
 * SetInitValue fills the records with their starting text and state. SetCtrlValue then walks a
 * container recursively and pushes each matching record into its control according to the
 * control's type. The SetStatic* methods go the other way: they read one control's current state
 * back into its record, while the two GetProgValue* methods return a record looked up by control
 * or by name. Matching is always by exact, case-sensitive equality with the field name, and a name
 * with no field is simply skipped.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Security.Policy;

namespace SystemSetting
{
    /// <summary>
    /// Every public static field here is read with a cast to StrutValue once its name matches. A
    /// public static field of any other type would therefore throw InvalidCastException as soon as
    /// a control or name equal to it is processed.
    /// </summary>
    static class ProgValue
    {
        /// <summary>
        /// Each field name must equal the Name of the control it mirrors. SetInitValue also stores
        /// that name in CtrlName, but the lookups in this class only compare against the field name
        /// itself.
        /// </summary>
        public static StrutValue pbNetworkPublicDedicate;
        public static StrutValue pbNetworkByFlow;             
        public static StrutValue cbNetworkIPSetting;
        public static StrutValue pbNetworkIPv4 ;               
        public static StrutValue tbNetworkIPv4Address;         
        public static StrutValue tbNetworkIPv4SubnetPrexLength;
        public static StrutValue tbNetworkIPv4Gateway;         
        public static StrutValue tbNetworkIPv4PreferDNS;       
        public static StrutValue tbNetworkIPv4AlternateDNS;    
        public static StrutValue pbNetworkIPv6;                
        public static StrutValue tbNetworkIPv6Address;         
        public static StrutValue tbNetworkIPv6SubnetPrexLength;
        public static StrutValue tbNetworkIPv6Gateway;         
        public static StrutValue tbNetworkIPv6PreferDNS;       
        public static StrutValue tbNetworkIPv6AlternateDNS;    
        public static StrutValue btnNetworkAttributionCopy;    
        public static StrutValue cbNetworkSelect;              
        public static StrutValue btnNetworkFlowStatistics;     
        public static StrutValue btnNetworkReset;             
        public static StrutValue cbVPNProvider;                     
        public static StrutValue tbVPNConnectionName;               
        public static StrutValue tbVPNAddress;                      
        public static StrutValue cbVPNType;                         
        public static StrutValue cbVPNLoginInfoType;                
        public static StrutValue tbVPNUsername;                     
        public static StrutValue tbVPNPwd;                          
        public static StrutValue pbVPNRememberLoginInfo;            
        public static StrutValue pbAllowsVPNConnect;                
        public static StrutValue pbVPNConnectRoaming;               
        public static StrutValue pbFlightMode;                      
        public static StrutValue pbAutoDetecSet;                    
        public static StrutValue pbUsingSetupScripts;               
        public static StrutValue tbScriptAddress;                   
        public static StrutValue pbUseAgentServer;                  
        public static StrutValue tbProxyAddress;                    
        public static StrutValue tbProxyPort;                       
        public static StrutValue tbProxyExceptList;                 
        public static StrutValue pbNotUseProxyForLocal;             
        /// <summary>
        /// Pushes the stored records into every descendant of C, depth-first. Each child is matched
        /// against all fields and updated by its runtime type, and then its own children are
        /// handled by the recursive call. C itself is never matched, only what it contains. A null
        /// C, or a C without children, ends the call at once, and a matched control of an unhandled
        /// type is left unchanged.
        /// </summary>
        public static void SetCtrlValue(Control C)
        {
            if (C != null)
            {
                FieldInfo[] fi;
                StrutValue value;
                foreach (Control tempC in C.Controls)
                {
                    // BindingFlags.Static | BindingFlags.Public limits the search to the public
                    // static fields above, so methods and any private or instance fields are never
                    // compared.
                    fi = typeof(ProgValue).GetFields(BindingFlags.Static | BindingFlags.Public);
                    for (int i = 0; i < fi.Length; i++)
                    {
                        if (tempC.Name == fi[i].Name)
                        {
                            // FieldInfo.GetValue ignores its argument for a static field, so
                            // passing C reads the same shared record that passing null would.
                            value = (StrutValue)fi[i].GetValue(C);
                            // Only five control types are handled, tested in this order. A
                            // ComboBox gets SelectedIndex = ValueIndex, which must be -1 or within
                            // its current items or WinForms throws ArgumentOutOfRangeException, so
                            // its items must already be loaded. A PictureBox gets the bool
                            // ValueStatus in Tag and is made visible; the Tag's ToString is "True"
                            // or "False", the form bool.Parse reads back later. A Button is
                            // enabled while ValueStatus is false. A TextBox or Label gets
                            // PropValue as its Text.
                            if (tempC is ComboBox)
                            {
                                ((ComboBox)tempC).SelectedIndex = value.ValueIndex;
                            }
                            else if (tempC is PictureBox)
                            {
                                ((PictureBox)tempC).Tag = value.ValueStatus;
                                ((PictureBox)tempC).Visible = true;
                            }
                            else if (tempC is Button)
                            {
                                ((Button)tempC).Enabled  = !value.ValueStatus;
                            }
                            else if (tempC is TextBox)
                            {
                                ((TextBox)tempC).Text = value.PropValue;
                            }
                            else if (tempC is Label)
                            {
                                ((Label)tempC).Text = value.PropValue;
                            }
                        }
                    }
                    // Recursing after the scan reaches controls nested inside containers. A
                    // container whose own name matches a field is updated before its children.
                    SetCtrlValue(tempC);
                }
            }
        }
        /// <summary>
        /// Returns the record whose field name equals C.Name. It returns a fresh new StrutValue()
        /// when C is null or no field matches, and the caller gets no other sign that the lookup
        /// failed.
        /// </summary>
        public static StrutValue GetProgValueByControl(Control C)
        {
            // The fallback result, returned unchanged when nothing matches.
            StrutValue value = new StrutValue();
            if (C != null)
            {
                FieldInfo[] fi = typeof(ProgValue).GetFields(BindingFlags.Static | BindingFlags.Public);
                for (int i = 0; i < fi.Length; i++)
                {
                    if (C.Name == fi[i].Name)
                    {
                        Type type = C.GetType();
                        value = (StrutValue)fi[i].GetValue(C);
                    }
                }
            }
            return value;
        }
        /// <summary>
        /// Same lookup as GetProgValueByControl, but keyed by a plain string, so a record can be
        /// read without a control. Null, empty and unknown names give a new StrutValue(). Example:
        /// "cbVPNType" returns the record SetInitValue gave PropValue "自动" and ValueIndex 0, until
        /// SetStaticComboBoxValue stores a new selection.
        /// </summary>
        public static StrutValue GetProgValueByName(string strName)
        {
            StrutValue value = new StrutValue();
            if (!string.IsNullOrEmpty(strName))
            {
                FieldInfo[] fi = typeof(ProgValue).GetFields(BindingFlags.Static | BindingFlags.Public);
                for (int i = 0; i < fi.Length; i++)
                {
                    if (strName == fi[i].Name)
                    {
                        value = (StrutValue)fi[i].GetValue(strName);
                    }
                }
            }
            return value;
        }
        /// <summary>
        /// Copies the box's current selection into its record. PropValue gets the selected item's
        /// text and ValueIndex its position, so picking the second of three items stores that
        /// item's text and 1. The box must have a selection, because SelectedItem.ToString() throws
        /// NullReferenceException when nothing is selected.
        /// </summary>
        public static void SetStaticComboBoxValue(ComboBox cb)
        {
            if (cb != null)
            {
                FieldInfo[] fi = typeof(ProgValue).GetFields(BindingFlags.Static | BindingFlags.Public);
                for (int i = 0; i < fi.Length; i++)
                {
                    if (cb.Name == fi[i].Name)
                    {
                        // StrutValue's fields are reached by position. The StructIndex values must
                        // therefore line up with the order in which GetFields returns StrutValue's
                        // public fields, and reordering either changes which field gets written.
                        FieldInfo[] info = typeof(StrutValue).GetFields();
                        // The record is changed through FieldInfo.SetValue on this object and then
                        // stored back with fi[i].SetValue(null, value). If StrutValue is a value
                        // type, this write-back is what carries the change into the static field,
                        // since changing a cast copy would not reach it.
                        object value = (StrutValue)fi[i].GetValue(null);
                        info[(int)StructIndex.PropValue].SetValue(value, cb.SelectedItem.ToString());
                        info[(int)StructIndex.ValueIndex].SetValue(value, cb.SelectedIndex);
                        fi[i].SetValue(null, value);
                    }
                }
            }
        }
        /// <summary>
        /// Reads the on/off state a PictureBox keeps in Tag and stores it twice: as the bool
        /// ValueStatus, and in PropValue as "开" for true or "关" for false. Tag must be non-null,
        /// and its text must be "true" or "false" in any letter case, or bool.Parse throws
        /// FormatException. A Tag set by SetCtrlValue qualifies, e.g. a boxed true gives "True" and
        /// then "开".
        /// </summary>
        public static void SetStaticPictureBoxValue(PictureBox pb)
        {
            if (pb != null)
            {
                FieldInfo[] fi = typeof(ProgValue).GetFields(BindingFlags.Static | BindingFlags.Public);
                for (int i = 0; i < fi.Length; i++)
                {
                    if (pb.Name == fi[i].Name)
                    {
                        FieldInfo[] info = typeof(StrutValue).GetFields();
                        object value = (StrutValue)fi[i].GetValue(null);
                        info[(int)StructIndex.PropValue].SetValue(value, bool.Parse(pb.Tag.ToString()) ? "开" : "关");
                        info[(int)StructIndex.ValueStatus].SetValue(value, bool.Parse(pb.Tag.ToString()));
                        fi[i].SetValue(null, value);
                    }
                }
            }
        }
        /// <summary>
        /// Works like SetStaticPictureBoxValue, with the same Tag requirements, but PropValue gets
        /// "选中" for true and "未选中" for false. Which of the two methods is called therefore decides
        /// the wording saved for the same Tag.
        /// </summary>
        public static void SetStaticCheckBoxValue(PictureBox pb)
        {
            if (pb != null)
            {

                FieldInfo[] fi = typeof(ProgValue).GetFields(BindingFlags.Static | BindingFlags.Public);
                for (int i = 0; i < fi.Length; i++)
                {
                    if (pb.Name == fi[i].Name)
                    {
                        FieldInfo[] info = typeof(StrutValue).GetFields();
                        object value = (StrutValue)fi[i].GetValue(null);
                        info[(int)StructIndex.PropValue].SetValue(value, bool.Parse(pb.Tag.ToString()) ? "选中" : "未选中");
                        info[(int)StructIndex.ValueStatus].SetValue(value, bool.Parse(pb.Tag.ToString()));
                        fi[i].SetValue(null, value);
                    }
                }
            }
        }
        /// <summary>
        /// Looks up the record by keyName rather than btn.Name, so a button can update a record
        /// named after another control. It stores the Tag's text in PropValue and the back colour
        /// as a 32-bit ARGB integer in ValueColor; opaque red, for instance, gives 0xFFFF0000,
        /// which is -65536 as an int. The Tag must be non-null, and a null keyName matches no
        /// field.
        /// </summary>
        public static void SetStaticButtonValue(string keyName, Button btn)
        {
            if (btn != null)
            {
                FieldInfo[] fi = typeof(ProgValue).GetFields(BindingFlags.Static | BindingFlags.Public);
                for (int i = 0; i < fi.Length; i++)
                {
                    if (keyName == fi[i].Name)
                    {
                        FieldInfo[] info = typeof(StrutValue).GetFields();
                        object value = (StrutValue)fi[i].GetValue(null);
                        info[(int)StructIndex.PropValue].SetValue(value, btn.Tag.ToString());
                        info[(int)StructIndex.ValueColor].SetValue(value, btn.BackColor.ToArgb());
                        fi[i].SetValue(null, value);
                    }
                }
            }
        }
        /// <summary>
        /// Variant keyed by btn.Name that stores only the Tag text; ValueColor and every other
        /// field of the record keep their previous values.
        /// </summary>
        public static void SetStaticButtonValue(Button btn)
        {
            if (btn != null)
            {
                FieldInfo[] fi = typeof(ProgValue).GetFields(BindingFlags.Static | BindingFlags.Public);
                for (int i = 0; i < fi.Length; i++)
                {
                    if (btn.Name == fi[i].Name)
                    {
                        FieldInfo[] info = typeof(StrutValue).GetFields();
                        object value = (StrutValue)fi[i].GetValue(null);
                        info[(int)StructIndex.PropValue].SetValue(value, btn.Tag.ToString());
                        fi[i].SetValue(null, value);
                    }
                }
            }
        }
        /// <summary>
        /// Stores keyValue in PropValue of the record named keyName, without needing a Label
        /// instance. keyValue is stored as given, null included, and SetCtrlValue later copies it
        /// into any TextBox or Label of that name.
        /// </summary>
        public static void SetStaticLabelValue(string keyName, string keyValue)
        {
            if (keyName != null)
            {
                FieldInfo[] fi = typeof(ProgValue).GetFields(BindingFlags.Static | BindingFlags.Public);
                for (int i = 0; i < fi.Length; i++)
                {
                    if (keyName == fi[i].Name)
                    {
                        FieldInfo[] info = typeof(StrutValue).GetFields();
                        object value = (StrutValue)fi[i].GetValue(null);
                        info[(int)StructIndex.PropValue].SetValue(value, keyValue);
                        fi[i].SetValue(null, value);
                    }
                }
            }
        }
        /// <summary>
        /// Copies the box's current Text into PropValue. Because SetCtrlValue writes PropValue back
        /// into Text, a save followed by a load leaves the box showing the same text.
        /// </summary>
        public static void SetStaticTextBoxValue(TextBox tbox)
        {
            if (tbox != null)
            {
                FieldInfo[] fi = typeof(ProgValue).GetFields(BindingFlags.Static | BindingFlags.Public);
                for (int i = 0; i < fi.Length; i++)
                {
                    if (tbox.Name == fi[i].Name)
                    {
                        FieldInfo[] info = typeof(StrutValue).GetFields();
                        object value = (StrutValue)fi[i].GetValue(null);
                        info[(int)StructIndex.PropValue].SetValue(value, tbox.Text);
                        fi[i].SetValue(null, value);
                    }
                }
            }
        }
         /// <summary>
         /// Fills every record with its starting data. Location holds a settings page path,
         /// Description a caption, and CtrlName the same name as the field. PropName holds "Text",
         /// "Checked" or "Items", and PropValue the starting text. Combo records also get
         /// ValueIndex, and toggle and button records get ValueStatus; fields not set here keep
         /// what they held before. Location, Description, CtrlName and PropName are not read
         /// anywhere in this class. It only writes the records, so it must run before SetCtrlValue
         /// for the controls to show these values.
         /// </summary>
         public static void SetInitValue()
          {
            pbNetworkPublicDedicate.Location                  =  "网络和Internet->状态->属性->网络 2";              
            pbNetworkPublicDedicate.Description               =  "网络配置文件";      
            pbNetworkPublicDedicate.CtrlName                  =  "pbNetworkPublicDedicate";         
            pbNetworkPublicDedicate.PropName                  =  "Text";          
            pbNetworkPublicDedicate.PropValue                 =  "公用";            
            // This record gets ValueIndex rather than ValueStatus. A ComboBox of this name would
            // use the index, while a PictureBox or Button would read ValueStatus, which is not
            // assigned here.
            pbNetworkPublicDedicate.ValueIndex                =  1;                                         
            pbNetworkByFlow.Location                          =  "网络和Internet->状态->属性->按流量计费的连接";                      
            pbNetworkByFlow.Description                       =  "设为按流量计费的连接";
            pbNetworkByFlow.CtrlName                          =  "pbNetworkByFlow";             
            pbNetworkByFlow.PropName                          =  "Checked";         
            // These first toggle records start with PropValue "false", while later ones start with
            // "关". Either text is replaced by "开"/"关" or "选中"/"未选中" once SetStaticPictureBoxValue
            // or SetStaticCheckBoxValue saves the control.
            pbNetworkByFlow.PropValue                         =  "false";      
            pbNetworkByFlow.ValueStatus                       =  false;                                     
            cbNetworkIPSetting.Location                       =  "网络和Internet->状态->属性->IP 设置";                   
            cbNetworkIPSetting.Description                    =  "IP 分配方式";
            cbNetworkIPSetting.CtrlName                       =  "cbNetworkIPSetting";          
            cbNetworkIPSetting.PropName                       =  "Items";       
            // SetCtrlValue applies only ValueIndex to a ComboBox, so after loading the box shows
            // item 0 whatever this text says. PropValue and ValueIndex only agree if the item at
            // index 0 has this text.
            cbNetworkIPSetting.PropValue                      =  "自动(DHCP)";      
            cbNetworkIPSetting.ValueIndex                     =  0;                                         
            pbNetworkIPv4.Location                            =  "网络和Internet->状态->属性->IP 设置";                         
            pbNetworkIPv4.Description                         =  "IPv4启用";    
            pbNetworkIPv4.CtrlName                            =  "pbNetworkIPv4";               
            pbNetworkIPv4.PropName                            =  "Checked";         
            pbNetworkIPv4.PropValue                           =  "false";      
            pbNetworkIPv4.ValueStatus                         =  false;                                      
            tbNetworkIPv4Address.Location                     =  "网络和Internet->状态->属性->IP 设置";               
            tbNetworkIPv4Address.Description                  =  "IPv4地址"; 
            tbNetworkIPv4Address.CtrlName                     =  "tbNetworkIPv4Address";        
            tbNetworkIPv4Address.PropName                     =  "Text";    
            tbNetworkIPv4Address.PropValue                    =  "";
            tbNetworkIPv4SubnetPrexLength.Location            =  "网络和Internet->状态->属性->IP 设置";        
            tbNetworkIPv4SubnetPrexLength.Description         =  "子网前缀长度";   
            tbNetworkIPv4SubnetPrexLength.CtrlName            =  "tbNetworkIPv4SubnetPrexLength"; 
            tbNetworkIPv4SubnetPrexLength.PropName            =  "Text";
            tbNetworkIPv4SubnetPrexLength.PropValue           =  "";
            tbNetworkIPv4Gateway.Location                     =  "网络和Internet->状态->属性->IP 设置";                    
            tbNetworkIPv4Gateway.Description                  =  "IPv4网关"; 
            tbNetworkIPv4Gateway.CtrlName                     =  "tbNetworkIPv4Gateway";        
            tbNetworkIPv4Gateway.PropName                     =  "Text";    
            tbNetworkIPv4Gateway.PropValue                    =  "";
            tbNetworkIPv4PreferDNS.Location                   =  "网络和Internet->状态->属性->IP 设置";                 
            tbNetworkIPv4PreferDNS.Description                =  "IPv4首选DNS"; 
            tbNetworkIPv4PreferDNS.CtrlName                   =  "tbNetworkIPv4PreferDNS";      
            tbNetworkIPv4PreferDNS.PropName                   =  "Text";    
            tbNetworkIPv4PreferDNS.PropValue                  =  "";
            tbNetworkIPv4AlternateDNS.Location                =  "网络和Internet->状态->属性->IP 设置";           
            tbNetworkIPv4AlternateDNS.Description             =  "IPv4备选DNS";
            tbNetworkIPv4AlternateDNS.CtrlName                =  "tbNetworkIPv4AlternateDNS";   
            tbNetworkIPv4AlternateDNS.PropName                =  "Text";    
            tbNetworkIPv4AlternateDNS.PropValue               =  "";
            pbNetworkIPv6.Location                            =  "网络和Internet->状态->属性->IP 设置";                       
            pbNetworkIPv6.Description                         =  "IPv6启用";    
            pbNetworkIPv6.CtrlName                            =  "pbNetworkIPv6";               
            pbNetworkIPv6.PropName                            =  "Checked";         
            pbNetworkIPv6.PropValue                           =  "false";      
            pbNetworkIPv6.ValueStatus                         =  false;                                     
            tbNetworkIPv6Address.Location                     =  "网络和Internet->状态->属性->IP 设置";               
            tbNetworkIPv6Address.Description                  =  "IPv6地址"; 
            tbNetworkIPv6Address.CtrlName                     =  "tbNetworkIPv6Address";        
            tbNetworkIPv6Address.PropName                     =  "Text";    
            tbNetworkIPv6Address.PropValue                    =  "";
            tbNetworkIPv6SubnetPrexLength.Location            =  "网络和Internet->状态->属性->IP 设置";        
            tbNetworkIPv6SubnetPrexLength.Description         =  "IPv6子网前缀长度";    
            tbNetworkIPv6SubnetPrexLength.CtrlName            =  "tbNetworkIPv6SubnetPrexLength"; 
            tbNetworkIPv6SubnetPrexLength.PropName            =  "Text";
            tbNetworkIPv6SubnetPrexLength.PropValue           =  "";
            tbNetworkIPv6Gateway.Location                     =  "网络和Internet->状态->属性->IP 设置";                    
            tbNetworkIPv6Gateway.Description                  =  "IPv6网关"; 
            tbNetworkIPv6Gateway.CtrlName                     =  "tbNetworkIPv6Gateway";        
            tbNetworkIPv6Gateway.PropName                     =  "Text";    
            tbNetworkIPv6Gateway.PropValue                    =  "";
            tbNetworkIPv6PreferDNS.Location                   =  "网络和Internet->状态->属性->IP 设置";                 
            tbNetworkIPv6PreferDNS.Description                =  "IPv6首选DNS"; 
            tbNetworkIPv6PreferDNS.CtrlName                   =  "tbNetworkIPv6PreferDNS";      
            tbNetworkIPv6PreferDNS.PropName                   =  "Text";    
            tbNetworkIPv6PreferDNS.PropValue                  =  "";
            tbNetworkIPv6AlternateDNS.Location                =  "网络和Internet->状态->属性->IP 设置";           
            tbNetworkIPv6AlternateDNS.Description             =  "IPv6备选DNS";
            tbNetworkIPv6AlternateDNS.CtrlName                =  "tbNetworkIPv6AlternateDNS";   
            tbNetworkIPv6AlternateDNS.PropName                =  "Text";    
            tbNetworkIPv6AlternateDNS.PropValue               =  ""; 
            btnNetworkAttributionCopy.Location                =  "网络和Internet->状态->属性->网络->属性";          
            btnNetworkAttributionCopy.Description             =  "网络属性信息";
            btnNetworkAttributionCopy.CtrlName                =  "btnNetworkAttributionCopy";   
            // For button records, SetCtrlValue reads only ValueStatus and uses it to set Enabled,
            // so false here leaves the button clickable.
            btnNetworkAttributionCopy.PropName                =  "Checked";         
            btnNetworkAttributionCopy.PropValue               =  "false";      
            btnNetworkAttributionCopy.ValueStatus             =  false;                            
            cbNetworkSelect.Location                          =  "网络和Internet->状态->数据使用量";                 
            cbNetworkSelect.Description                       =  "选择网络";       
            cbNetworkSelect.CtrlName                          =  "cbNetworkSelect";             
            cbNetworkSelect.PropName                          =  "Items";          
            cbNetworkSelect.PropValue                         =  "以太网2";         
            cbNetworkSelect.ValueIndex                        =  0;                                       
            btnNetworkFlowStatistics.Location                 =  "网络和Internet->状态->数据使用量";                  
            btnNetworkFlowStatistics.Description              =  "重置使用率统计信息";   
            btnNetworkFlowStatistics.CtrlName                 =  "btnNetworkFlowStatistics";    
            btnNetworkFlowStatistics.PropName                 =  "Checked";         
            btnNetworkFlowStatistics.PropValue                =  "false";      
            btnNetworkFlowStatistics.ValueStatus              =  false;                         
            btnNetworkReset.Location                          =  "网络和Internet->状态->网络重置";                   
            btnNetworkReset.Description                       =  "网络重置";    
            btnNetworkReset.CtrlName                          =  "btnNetworkReset";             
            btnNetworkReset.PropName                          =  "Checked";         
            btnNetworkReset.PropValue                         =  "false";      
            btnNetworkReset.ValueStatus                       =  false;                                // VPN
            cbVPNProvider.Location                            =  "网络和Internet->VPN->添加VPN";                       
            cbVPNProvider.Description                         =  "VPN 提供商";
            cbVPNProvider.CtrlName                            =  "cbVPNProvider";               
            cbVPNProvider.PropName                            =  "Items";           
            cbVPNProvider.PropValue                           =  "Windows (内置)";          
            cbVPNProvider.ValueIndex                          =  0;                                         
            tbVPNConnectionName.Location                      =  "网络和Internet->VPN->添加VPN";                
            tbVPNConnectionName.Description                   =  "连接名称";     
            tbVPNConnectionName.CtrlName                      =  "tbVPNConnectionName";         
            tbVPNConnectionName.PropName                      =  "Text";    
            tbVPNConnectionName.PropValue                     =  "";
            tbVPNAddress.Location                             =  "网络和Internet->VPN->添加VPN";                        
            tbVPNAddress.Description                          =  "服务器名称或地址";   
            tbVPNAddress.CtrlName                             =  "tbVPNAddress";                
            tbVPNAddress.PropName                             =  "Text";    
            tbVPNAddress.PropValue                            =  "";
            cbVPNType.Location                                =  "网络和Internet->VPN->添加VPN";                           
            cbVPNType.Description                             =  "VPN类型";       
            cbVPNType.CtrlName                                =  "cbVPNType";                   
            cbVPNType.PropName                                =  "Items";           
            cbVPNType.PropValue                               =  "自动";            
            cbVPNType.ValueIndex                              =  0;                                         
            cbVPNLoginInfoType.Location                       =  "网络和Internet->VPN->添加VPN";                    
            cbVPNLoginInfoType.Description                    =  "登录信息的类型";  
            cbVPNLoginInfoType.CtrlName                       =  "cbVPNLoginInfoType";          
            cbVPNLoginInfoType.PropName                       =  "Items";           
            cbVPNLoginInfoType.PropValue                      =  "用户名和密码";            
            cbVPNLoginInfoType.ValueIndex                     =  0;                                         
            tbVPNUsername.Location                            =  "网络和Internet->VPN->添加VPN";                       
            tbVPNUsername.Description                         =  "用户名(可选)";  
            tbVPNUsername.CtrlName                            =  "tbVPNUsername";               
            tbVPNUsername.PropName                            =  "Text";    
            tbVPNUsername.PropValue                           =  "";
            tbVPNPwd.Location                                 =  "网络和Internet->VPN->添加VPN";                             
            tbVPNPwd.Description                              =  "密码(可选)";    
            tbVPNPwd.CtrlName                                 =  "tbVPNPwd";                    
            tbVPNPwd.PropName                                 =  "Text";    
            tbVPNPwd.PropValue                                =  "";
            pbVPNRememberLoginInfo.Location                   =  "网络和Internet->VPN-添加VPN";                           
            pbVPNRememberLoginInfo.Description                =  "记住我的登录信息";   
            pbVPNRememberLoginInfo.CtrlName                   =  "pbVPNRememberLoginInfo";      
            pbVPNRememberLoginInfo.PropName                   =  "Checked";         
            // From here, toggle records start with "关", the same text SetStaticPictureBoxValue
            // writes for false. Saving an unchanged switch through that method therefore leaves
            // PropValue as it was.
            pbVPNRememberLoginInfo.PropValue                  =  "关";      
            pbVPNRememberLoginInfo.ValueStatus                =  false;                              
            pbAllowsVPNConnect.Location                       =  "网络和Internet->VPN-高级选项";               
            pbAllowsVPNConnect.Description                    =  "允许通过按流量计费的网络进行 VPN 连接";   
            pbAllowsVPNConnect.CtrlName                       =  "pbAllowsVPNConnect";          
            pbAllowsVPNConnect.PropName                       =  "Checked";         
            pbAllowsVPNConnect.PropValue                      =  "关";      
            pbAllowsVPNConnect.ValueStatus                    =  false;                           
            pbVPNConnectRoaming.Location                      =  "网络和Internet->VPN-高级选项";                  
            pbVPNConnectRoaming.Description                   =  "允许漫游时进行 VPN 连接";    
            pbVPNConnectRoaming.CtrlName                      =  "pbVPNConnectRoaming";         
            pbVPNConnectRoaming.PropName                      =  "Checked";         
            pbVPNConnectRoaming.PropValue                     =  "关";      
            pbVPNConnectRoaming.ValueStatus                   =  false;                             
            pbFlightMode.Location                             =  "网络和Internet->飞行模式";                        
            pbFlightMode.Description                          =  "启用此模式可停止所有无线通信，例如Wi-Fi、手机网络和蓝牙";    
            pbFlightMode.CtrlName                             =  "pbFlightMode";                
            pbFlightMode.PropName                             =  "Checked";         
            pbFlightMode.PropValue                            =  "关";      
            pbFlightMode.ValueStatus                          =  false;                              
            pbAutoDetecSet.Location                           =  "网络和Internet->代理-自动设置代理";                      
            pbAutoDetecSet.Description                        =  "自动检测设置";       
            pbAutoDetecSet.CtrlName                           =  "pbAutoDetecSet";              
            pbAutoDetecSet.PropName                           =  "Checked";         
            pbAutoDetecSet.PropValue                          =  "关";      
            pbAutoDetecSet.ValueStatus                        =  false;                              
            pbUsingSetupScripts.Location                      =  "网络和Internet->代理-自动设置代理";                 
            pbUsingSetupScripts.Description                   =  "使用设置脚本";  
            pbUsingSetupScripts.CtrlName                      =  "pbUsingSetupScripts";         
            pbUsingSetupScripts.PropName                      =  "Checked";         
            pbUsingSetupScripts.PropValue                     =  "关";      
            pbUsingSetupScripts.ValueStatus                   =  false;                             
            tbScriptAddress.Location                          =  "网络和Internet->代理-自动设置代理";                     
            tbScriptAddress.Description                       =  "脚本地址";   
            tbScriptAddress.CtrlName                          =  "tbScriptAddress";             
            tbScriptAddress.PropName                          =  "Text";    
            tbScriptAddress.PropValue                         =  "";
            pbUseAgentServer.Location                         =  "网络和Internet->代理-手动设置代理";                    
            pbUseAgentServer.Description                      =  "使用代理服务器";  
            pbUseAgentServer.CtrlName                         =  "pbUseAgentServer";            
            pbUseAgentServer.PropName                         =  "Checked";         
            pbUseAgentServer.PropValue                        =  "关";      
            pbUseAgentServer.ValueStatus                      =  false;                             
            tbProxyAddress.Location                           =  "网络和Internet->代理-手动设置代理";                      
            tbProxyAddress.Description                        =  "地址";       
            tbProxyAddress.CtrlName                           =  "tbProxyAddress";              
            tbProxyAddress.PropName                           =  "Text";    
            tbProxyAddress.PropValue                          =  "";
            tbProxyPort.Location                              =  "网络和Internet->代理-手动设置代理";                         
            tbProxyPort.Description                           =  "端口";          
            tbProxyPort.CtrlName                              =  "tbProxyPort";                 
            tbProxyPort.PropName                              =  "Text";    
            tbProxyPort.PropValue                             =  "";
            tbProxyExceptList.Location                        =  "网络和Internet->代理-手动设置代理";                   
            tbProxyExceptList.Description                     =  "例外列表：请勿对以下列条目开头的地址使用代理服务器。若有多个条目，请使用英文分号(;)来分隔。";  
            tbProxyExceptList.CtrlName                        =  "tbProxyExceptList";           
            tbProxyExceptList.PropName                        =  "Text";    
            tbProxyExceptList.PropValue                       =  "";
            pbNotUseProxyForLocal.Location                    =  "网络和Internet->代理-手动设置代理";                
            pbNotUseProxyForLocal.Description                 =  "请勿将代理服务器用于本地(Intranet)地址"; 
            pbNotUseProxyForLocal.CtrlName                    =  "pbNotUseProxyForLocal";       
            pbNotUseProxyForLocal.PropName                    =  "Checked";         
            // This last toggle starts with "false" again, so its PropValue text changes to "关" or
            // "未选中" on the first save, even when the state stays false.
            pbNotUseProxyForLocal.PropValue                   =  "false";      
            pbNotUseProxyForLocal.ValueStatus                 =  false;         
         }


    }
}
