// Stand-in for the Crystal Reports report engine (CRAXDRT, a Windows COM library), which cannot be
// had here. It holds only the members that GTRozszerzenie calls, and does their work on a plain-text
// template of its own: one line per area, section and object, numbers in twips (see README.md).
using System;
using System.Collections.Generic;
using System.IO;

namespace CRAXDRT
{
    public enum CRAreaKind
    {
        crReportHeader,
        crPageHeader,
        crGroupHeader,
        crDetail,
        crGroupFooter,
        crPageFooter,
        crReportFooter
    }

    public enum CROpenReportMethod
    {
        crOpenReportByTempCopy
    }

    public enum CRReportFileFormat
    {
        cr80FileFormat
    }

    public interface Application
    {
        Report OpenReport(string filePath, CROpenReportMethod openMethod);
    }

    public class ApplicationClass : Application
    {
        /// <summary>
        /// Reads the whole template into a new report. The file itself is only read, never written.
        /// </summary>
        public Report OpenReport(string filePath, CROpenReportMethod openMethod)
        {
            // The openMethod argument is ignored here and the file is read directly, while the
            // real engine, given crOpenReportByTempCopy, opens the report through a temporary
            // copy.
            Report report = new Report();
            Area area = null;
            Section section = null;
            string[] lines = File.ReadAllLines(filePath);
            for (int i = 0; i < lines.Length; i++)
            {
                string[] fields = lines[i].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    switch (fields[0] + "/" + fields.Length)
                    {
                        case "Area/2":
                            area = new Area { Kind = (CRAreaKind)Enum.Parse(typeof(CRAreaKind), fields[1]) };
                            report.Areas.Add(area);
                            section = null;
                            break;
                        case "Section/3":
                            section = new Section { Name = fields[1], Height = int.Parse(fields[2]) };
                            area.Sections.Add(section);
                            break;
                        case "Box/4":
                            section.ReportObjects.Add(new BoxObject { Name = fields[1], Top = int.Parse(fields[2]), Bottom = int.Parse(fields[3]) });
                            break;
                        case "Text/4":
                            section.ReportObjects.Add(new TextObject { Name = fields[1], Top = int.Parse(fields[2]), Height = int.Parse(fields[3]) });
                            break;
                        default:
                            throw new FormatException();
                    }
                }
                catch (Exception)
                {
                    throw new Exception(string.Format("Line {0} is not a template line: {1}", i + 1, lines[i]));
                }
            }
            return report;
        }
    }

    public class Report
    {
        public List<Area> Areas { get; } = new List<Area>();

        /// <summary>
        /// Writes the report as it stands now, in the format that OpenReport reads.
        /// </summary>
        public void SaveAs(string filePath, CRReportFileFormat fileFormat)
        {
            // The fileFormat argument is ignored here and the plain-text template is written,
            // while the real engine writes a binary Crystal Reports file in the format given.
            using (StreamWriter writer = new StreamWriter(filePath))
            {
                foreach (Area area in this.Areas)
                {
                    writer.WriteLine("Area " + area.Kind);
                    foreach (Section section in area.Sections)
                    {
                        writer.WriteLine("Section " + section.Name + " " + section.Height);
                        foreach (IReportObject reportObject in section.ReportObjects)
                        {
                            writer.WriteLine(reportObject);
                        }
                    }
                }
            }
        }
    }

    public class Area
    {
        public CRAreaKind Kind { get; set; }
        public List<Section> Sections { get; } = new List<Section>();
    }

    public class Section
    {
        public string Name { get; set; }
        public int Height { get; set; }
        public List<IReportObject> ReportObjects { get; } = new List<IReportObject>();
    }

    public interface IReportObject
    {
        string Name { get; }
    }

    public class BoxObject : IReportObject
    {
        public string Name { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }

        public override string ToString()
        {
            return "Box " + this.Name + " " + this.Top + " " + this.Bottom;
        }
    }

    public class TextObject : IReportObject
    {
        public string Name { get; set; }
        public int Top { get; set; }
        public int Height { get; set; }

        public override string ToString()
        {
            return "Text " + this.Name + " " + this.Top + " " + this.Height;
        }
    }
}
