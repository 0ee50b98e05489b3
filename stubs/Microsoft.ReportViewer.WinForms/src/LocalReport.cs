// Stand-in for Microsoft.Reporting.WinForms.LocalReport (Microsoft ReportViewer, not served by
// NuGet): holds the data sources and parameters of a report whose definition (.rdlc) is an
// embedded resource, and reads from that definition its title, data sets and parameters.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Security.Policy;
using System.Xml;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport
    {
        private readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        public ReportDataSourceCollection DataSources
        {
            get { return dataSources; }
        }

        public string ReportEmbeddedResource { get; set; }

        internal IList<ReportParameter> Parameters
        {
            get { return parameters; }
        }

        /// <summary>The stand-in always runs in the current application domain.</summary>
        public void ExecuteReportInCurrentAppDomain(Evidence reportEvidence)
        {
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            XmlDocument def = LoadDefinition();
            foreach (ReportParameter p in parameters)
            {
                // The check is skipped when no embedded resource name is set (def is null), so in
                // that case any parameter is accepted; ReportViewer's LocalReport throws instead
                // when no report definition has been specified.
                if (def != null && def.SelectSingleNode("//*[local-name()='ReportParameter'][@Name='" + p.Name + "']") == null)
                {
                    throw new ArgumentException("An attempt was made to set a report parameter '" + p.Name + "' that is not defined in this report.");
                }
                this.parameters.RemoveAll(x => x.Name == p.Name);
                this.parameters.Add(p);
            }
        }

        internal string Title
        {
            get
            {
                XmlDocument def = LoadDefinition();
                XmlNode n = def == null ? null : def.SelectSingleNode("//*[local-name()='Textbox']//*[local-name()='Value']");
                return n == null ? ReportEmbeddedResource : n.InnerText;
            }
        }

        /// <summary>The data sets of the report definition, or the names of the data sources when there is none.</summary>
        internal IEnumerable<string> DataSetNames()
        {
            List<string> names = new List<string>();
            XmlDocument def = LoadDefinition();
            if (def == null)
            {
                foreach (ReportDataSource rds in dataSources)
                {
                    names.Add(rds.Name);
                }
                return names;
            }
            foreach (XmlNode n in def.SelectNodes("//*[local-name()='DataSet']/@Name"))
            {
                names.Add(n.Value);
            }
            return names;
        }

        private XmlDocument LoadDefinition()
        {
            if (string.IsNullOrEmpty(ReportEmbeddedResource))
            {
                return null;
            }
            foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (a.IsDynamic)
                {
                    continue;
                }
                using (Stream s = a.GetManifestResourceStream(ReportEmbeddedResource))
                {
                    if (s != null)
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.Load(s);
                        return doc;
                    }
                }
            }
            throw new FileNotFoundException("The report definition '" + ReportEmbeddedResource + "' has not been found.");
        }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
        public ReportDataSource this[string name]
        {
            get
            {
                foreach (ReportDataSource rds in this)
                {
                    if (rds.Name == name)
                    {
                        return rds;
                    }
                }
                return null;
            }
        }
    }
}
