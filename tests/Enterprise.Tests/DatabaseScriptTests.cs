/*
 * Checks the two SQL Server creation scripts against the program's code without a server. Each
 * script is parsed with ScriptDom's T-SQL 160 parser and walked by an Objects visitor, which
 * gathers the procedures it creates (with each parameter's OUTPUT flag and default) and the tables
 * and views. The code is read only as text: CodeFiles yields the C# files of every NNN_ part, and
 * StripComments blanks their comments. Regexes then pull out the CreateCommand call chains and the
 * table names in SQL literals, and these are looked up in the gathered sets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Database/InfoDatabase.sql and QuestionDatabase.sql, which create the two SQL Server databases
    /// (SQL Server does not run here): they parse, and they hold every stored procedure the code calls
    /// through SqlData.CreateCommand with the parameters it passes, and every table its SQL names.
    /// The code is read as the parts build it: every NNN_* part, without the files its csproj leaves out.
    /// </summary>
    public class DatabaseScriptTests
    {
        /// <summary>
        /// Set by the static initialiser before any test runs. If no directory above the test
        /// output holds Enterprise.sln, FindRoot climbs past the filesystem root, the type cannot
        /// be initialised, and every test fails.
        /// </summary>
        private static readonly string Root = FindRoot();

        /// <summary>Names in the code's SQL that are not tables of these databases.</summary>
        private static readonly HashSet<string> NotOurTables = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "sysobjects", "syscolumns", "systypes", "sysdatabases", "databases", "database_files", "columns", "indexes",
            "index_columns", "check_constraints", "default_constraints", "extended_properties", "KEY_COLUMN_USAGE", // SQL Server's catalog
            "Sheet1$",          // an Excel sheet read through OleDb
            "Win32_DiskDrive",  // WMI
        };

        [Fact]
        public void BothScriptsParseAsTSql()
        {
            foreach (string script in ScriptFiles())
            {
                IList<ParseError> errors;
                using (TextReader reader = File.OpenText(script))
                {
                    // The true argument turns quoted identifiers on, so double-quoted names in the
                    // scripts parse as identifiers rather than as strings.
                    new TSql160Parser(true).Parse(reader, out errors);
                }
                // All errors of one script are listed with their lines. The assertion ends the
                // loop at the first script that has any errors.
                Assert.True(errors.Count == 0, Path.GetFileName(script) + ":\n" +
                    string.Join("\n", errors.Select(e => "line " + e.Line + ": " + e.Message)));
            }
        }

        [Fact]
        public void EveryProcedureTheCodeCallsIsCreatedWithTheParametersItPasses()
        {
            Dictionary<string, Dictionary<string, Parameter>> created = ScriptObjects().Procedures;
            List<string> missing = new List<string>();
            // Group 1 is the variable the call is made on, and group 2 the procedure of
            // CreateCommand("Name"). Group 3 is set by CreateCommandText(, which opens a command
            // with no procedure. Group 4 is the name and group 5 the direction of AddParameter or
            // EditParameter: for cmd.AddParameter("@id", SqlDbType.Int, ParameterDirection.Output)
            // they are cmd, @id and Output.
            Regex call = new Regex(@"(\w+)\s*\.\s*(?:CreateCommand\(\s*""([^""]+)""|(CreateCommandText)\s*\(|(?:AddParameter|EditParameter)\(\s*""(@\w+)""\s*,\s*(?:System\.Data\.)?SqlDbType\.\w+\s*,\s*(?:System\.Data\.)?ParameterDirection\.(\w+))");
            // Counts only CreateCommand calls that name a procedure. The floor of 300 below makes
            // a run that finds no calls fail instead of passing with nothing checked.
            int calls = 0;
            foreach (string file in CodeFiles())
            {
                string code = StripComments(File.ReadAllText(file));
                Dictionary<string, Call> current = new Dictionary<string, Call>();  // SqlData variable -> the call it builds
                foreach (Match m in call.Matches(code))
                {
                    string at = Rel(file) + ":" + (code.Take(m.Index).Count(c => c == '\n') + 1);
                    string receiver = m.Groups[1].Value;
                    if (m.Groups[2].Success || m.Groups[3].Success)
                    {
                        // A new command on the same variable ends the call it was building. Its
                        // script parameters with no default that it never passed are reported, and
                        // the entry is dropped, so parameters after a CreateCommandText are not
                        // checked against the earlier procedure.
                        if (current.TryGetValue(receiver, out Call done)) missing.AddRange(done.Unpassed(created));
                        current.Remove(receiver);
                    }
                    if (m.Groups[2].Success)
                    {
                        calls++;
                        current[receiver] = new Call { Procedure = m.Groups[2].Value, At = at };
                        if (!created.ContainsKey(m.Groups[2].Value))
                        {
                            missing.Add("procedure " + m.Groups[2].Value + " (" + at + ")");
                        }
                    }
                    else if (m.Groups[4].Success && current.TryGetValue(receiver, out Call site))
                    {
                        string name = m.Groups[4].Value;
                        // Recorded before any check, so Unpassed treats the parameter as passed
                        // even when it is reported below as unknown.
                        site.Passed.Add(name);
                        if (!created.TryGetValue(site.Procedure, out var parameters))
                        {
                            continue;  // reported as a missing procedure
                        }
                        if (!parameters.TryGetValue(name, out Parameter p))
                        {
                            missing.Add("parameter " + site.Procedure + " " + name + " (" + at + ")");
                        }
                        else if (m.Groups[5].Value != "Input" && !p.Output)
                        {
                            // Any direction but Input (Output, InputOutput or ReturnValue) needs
                            // the parameter declared OUTPUT in the script. An Input on an OUTPUT
                            // parameter is accepted.
                            missing.Add("OUTPUT parameter " + site.Procedure + " " + name + " (" + at + ")");
                        }
                    }
                }
                foreach (Call done in current.Values) missing.AddRange(done.Unpassed(created));
            }
            Assert.True(calls > 300, "the code's CreateCommand calls were not found (" + calls + ")");
            Assert.True(missing.Count == 0, "Database/*.sql lacks (or wants more than the call passes):\n" + string.Join("\n", missing.Distinct()));
        }

        [Fact]
        public void EveryTableTheCodesSqlNamesIsCreated()
        {
            HashSet<string> created = ScriptObjects().Tables;
            // Matches a verbatim literal, where a doubled quote stays inside. It also matches a
            // regular or interpolated literal, where a backslash escapes the next character and a
            // newline ends it.
            Regex literal = new Regex(@"@""(?:[^""]|"""")*""|\$?""(?:[^""\\\n]|\\.)*""");
            Regex sql = new Regex(@"\b(?:SELECT\b[\s\S]*\bFROM|INSERT\s+INTO|UPDATE\s*\S+\s+SET|DELETE\b|TRUNCATE\s+TABLE|DROP\s+TABLE)\b", RegexOptions.IgnoreCase);
            // Group 1 is the dotted, possibly bracketed name after FROM, JOIN, INTO, UPDATE or
            // TABLE, or after a DELETE that is not followed by FROM. For DELETE FROM, the FROM
            // supplies the name instead. Parts may hold $ and #, so Sheet1$ and #temp stay whole.
            Regex table = new Regex(@"\b(?:FROM|JOIN|INTO|UPDATE|TABLE|DELETE(?!\s+FROM\b))\b\s*((?:(?:\[[^\]]*\]|[\w$#]+)\s*\.\s*)*(?:\[[^\]]*\]|[\w$#]+))", RegexOptions.IgnoreCase);
            List<string> missing = new List<string>();
            int names = 0;
            foreach (string file in CodeFiles())
            {
                string code = StripComments(File.ReadAllText(file));
                // A literal ending in "+" joins the next one, so "SELECT ... " + "FROM X" is read as one.
                string text = string.Join("", literal.Matches(code).Cast<Match>().Select(m => Unquote(m.Value) +
                    (Regex.IsMatch(code.Substring(m.Index + m.Length), @"^\s*\+\s*""") ? "" : "\n")));
                // Unquote turns escaped \r and \n into spaces, and a literal not followed by + and
                // another literal ends with a newline. Splitting on newlines therefore gives one
                // piece per statement.
                foreach (string piece in text.Split('\n').Where(p => sql.IsMatch(p)))
                {
                    foreach (Match t in table.Matches(piece))
                    {
                        // Only the last dotted part is kept, without brackets: [db].dbo.[Session]
                        // gives Session.
                        string name = Regex.Split(t.Groups[1].Value, @"\s*\.\s*").Last().Trim('[', ']');
                        // Skips empty names, format placeholders, variables, temporary tables,
                        // keywords or the schema dbo caught in place of a table, and the catalog
                        // and outside names listed above.
                        if (name.Length == 0 || name.Contains("{") || name.StartsWith("@") || name.StartsWith("#") ||
                            Regex.IsMatch(name, @"^(SET|WHERE|SELECT|FROM|VALUES|TABLE|dbo)$", RegexOptions.IgnoreCase) ||
                            NotOurTables.Contains(name))
                        {
                            continue;
                        }
                        names++;
                        if (!created.Contains(name))
                        {
                            missing.Add(name + " (" + Rel(file) + ": " + piece.Trim() + ")");
                        }
                    }
                }
            }
            Assert.True(names > 100, "the code's SQL was not found (" + names + " table names)");
            Assert.True(missing.Count == 0, "Database/*.sql does not create:\n" + string.Join("\n", missing.Distinct()));
        }

        /// <summary>
        /// 修改场次 (and import with 覆盖) hand students who already have a session to CreateNewSession with
        /// @sameState 1: the session is kept, a finished one untouched, the others take the new Sequence.
        /// </summary>
        [Fact]
        public void CreateNewSessionKeepsAnExistingSession()
        {
            // Takes CreateNewSession from the first script, InfoDatabase.sql, up to the first line
            // that starts with GO. If the procedure is absent the match is empty: the first check
            // passes and the other two fail.
            string proc = Regex.Match(File.ReadAllText(ScriptFiles().First()), @"PROCEDURE dbo\.CreateNewSession\b[\s\S]*?\nGO").Value;
            Assert.DoesNotMatch(@"DELETE\s+FROM\s+dbo\.\[Session\]", proc);
            Assert.Matches(@"@state\s*=\s*2\)\s*RETURN", proc);
            Assert.Matches(@"UPDATE\s+dbo\.\[Session\]\s+SET\s+\[Sequence\]\s*=\s*@Sequence\s+WHERE\s+ID\s*=\s*@old", proc);
        }

        private class Parameter
        {
            public bool Output;
            public bool HasDefault;
        }

        /// <summary>One CreateCommand call and the parameters added to it.</summary>
        private class Call
        {
            public string Procedure;
            public string At;
            public HashSet<string> Passed = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            /// <summary>The script's parameters with no default that the call does not pass.</summary>
            public IEnumerable<string> Unpassed(Dictionary<string, Dictionary<string, Parameter>> created)
            {
                // For a procedure P(@a int, @b int = 0) with only @b passed, this yields one
                // message, for @a. For a procedure the scripts lack it yields nothing, since that
                // call is already reported as a missing procedure.
                return created.TryGetValue(Procedure, out var parameters)
                    ? parameters.Where(p => !p.Value.HasDefault && !Passed.Contains(p.Key))
                        .Select(p => "a default for " + Procedure + " " + p.Key + ", which " + At + " does not pass")
                    : Enumerable.Empty<string>();
            }
        }

        /// <summary>
        /// ScriptDom's visitor calls the matching Visit overload for every node, so one instance
        /// gathers the objects of both scripts across all their batches. Views count as tables
        /// because the code's SQL names them in the same places.
        /// </summary>
        private class Objects : TSqlFragmentVisitor
        {
            public readonly Dictionary<string, Dictionary<string, Parameter>> Procedures =
                new Dictionary<string, Dictionary<string, Parameter>>(StringComparer.OrdinalIgnoreCase);
            public readonly HashSet<string> Tables = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            private void Add(ProcedureStatementBody body)
            {
                // Keyed by the bare name, so dbo.X and X are the same procedure; a later
                // definition of a name replaces the earlier one.
                Procedures[body.ProcedureReference.Name.BaseIdentifier.Value] = body.Parameters.ToDictionary(
                    p => p.VariableName.Value, p => new Parameter { Output = p.Modifier == ParameterModifier.Output, HasDefault = p.Value != null },
                    StringComparer.OrdinalIgnoreCase);
            }

            public override void Visit(CreateProcedureStatement node) { Add(node); }
            public override void Visit(CreateOrAlterProcedureStatement node) { Add(node); }
            public override void Visit(CreateTableStatement node) { Tables.Add(node.SchemaObjectName.BaseIdentifier.Value); }
            public override void Visit(CreateViewStatement node) { Tables.Add(node.SchemaObjectName.BaseIdentifier.Value); }
            public override void Visit(CreateOrAlterViewStatement node) { Tables.Add(node.SchemaObjectName.BaseIdentifier.Value); }
        }

        private static Objects ScriptObjects()
        {
            Objects objects = new Objects();
            foreach (string script in ScriptFiles())
            {
                using (TextReader reader = File.OpenText(script))
                {
                    TSqlFragment fragment = new TSql160Parser(true).Parse(reader, out IList<ParseError> errors);
                    Assert.True(errors.Count == 0, Path.GetFileName(script) + " does not parse (see BothScriptsParseAsTSql)");
                    fragment.Accept(objects);
                }
            }
            return objects;
        }

        private static IEnumerable<string> ScriptFiles()
        {
            // InfoDatabase.sql comes first; CreateNewSessionKeepsAnExistingSession relies on
            // First() being that script.
            return new[] { "InfoDatabase.sql", "QuestionDatabase.sql" }.Select(f => Path.Combine(Root, "Database", f));
        }

        /// <summary>The C# files of every part, less those its csproj removes from the build.</summary>
        private static IEnumerable<string> CodeFiles()
        {
            // Parts are the top-level directories whose names start with three digits and an
            // underscore, in name order.
            foreach (string part in Directory.GetDirectories(Root).Where(d => Regex.IsMatch(Path.GetFileName(d), @"^\d{3}_")).OrderBy(d => d))
            {
                List<Regex> removed = Directory.GetFiles(part, "*.csproj")
                    .SelectMany(p => Regex.Matches(File.ReadAllText(p), @"<Compile\s+Remove=""([^""]+)""").Cast<Match>())
                    .Select(m => new Regex("^" + Regex.Escape(m.Groups[1].Value.Replace('\\', '/'))
                        .Replace(@"\*\*/", "(.*/)?").Replace(@"\*", "[^/]*") + "$", RegexOptions.IgnoreCase))
                    .ToList();
                foreach (string file in Directory.GetFiles(part, "*.cs", SearchOption.AllDirectories).OrderBy(f => f))
                {
                    string inPart = file.Substring(part.Length + 1).Replace('\\', '/');
                    if (!inPart.StartsWith("bin/") && !inPart.StartsWith("obj/") && !removed.Any(r => r.IsMatch(inPart)))
                    {
                        yield return file;
                    }
                }
            }
        }

        /// <summary>The code with its comments blanked out (strings and line numbers kept).</summary>
        private static string StripComments(string code)
        {
            // Every comment character except a newline becomes a space, so offsets and line
            // numbers in the result match the file.
            StringBuilder sb = new StringBuilder(code.Length);
            int i = 0;
            while (i < code.Length)
            {
                char c = code[i];
                if (c == '/' && i + 1 < code.Length && (code[i + 1] == '/' || code[i + 1] == '*'))
                {
                    int end = code[i + 1] == '/' ? code.IndexOf('\n', i) : code.IndexOf("*/", i + 2) + 2;
                    end = end <= 1 || end < i ? code.Length : end;
                    sb.Append(Regex.Replace(code.Substring(i, end - i), @"[^\n]", " "));
                    i = end;
                }
                else if (c == '"' || c == '\'')
                {
                    // A string is verbatim when @ or @$ comes before the quote. Character literals
                    // go through the same loop, so the quote in '"' does not open a string.
                    bool verbatim = c == '"' && i > 0 && (code[i - 1] == '@' || (code[i - 1] == '$' && i > 1 && code[i - 2] == '@'));
                    int j = i + 1;
                    while (j < code.Length && code[j] != c)
                    {
                        // In a verbatim string a doubled quote is stepped over. In a regular
                        // string or character a backslash skips the next character, and a newline
                        // ends an unclosed literal.
                        if (verbatim && code[j] == '"' && j + 1 < code.Length && code[j + 1] == '"') j++;
                        else if (!verbatim && code[j] == '\\') j++;
                        else if (!verbatim && code[j] == '\n') break;
                        j++;
                    }
                    j = Math.Min(j + 1, code.Length);
                    sb.Append(code, i, j - i);
                    i = j;
                }
                else
                {
                    sb.Append(c);
                    i++;
                }
            }
            return sb.ToString();
        }

        private static string Unquote(string literal)
        {
            // A verbatim literal loses @", its closing quote and its doubled quotes. Any other
            // literal starts after its first quote, which skips a leading $, and its \r and \n
            // escapes become spaces, so "SELECT *\nFROM T" is read as one line.
            return literal.StartsWith("@") ? literal.Substring(2, literal.Length - 3).Replace("\"\"", "\"")
                : literal.Substring(literal.IndexOf('"') + 1, literal.Length - literal.IndexOf('"') - 2).Replace("\\r", " ").Replace("\\n", " ");
        }

        private static string Rel(string file)
        {
            return file.Substring(Root.Length + 1).Replace('\\', '/');
        }

        private static string FindRoot()
        {
            // Climbs from the test output directory one parent at a time until it finds
            // Enterprise.sln.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Enterprise.sln")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            return dir;
        }
    }
}
