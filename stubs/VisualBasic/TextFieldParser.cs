// Stand-in for Microsoft.VisualBasic.FileIO.TextFieldParser (Microsoft.VisualBasic runtime, absent from Debian's Mono).
// Written from how this project's code calls it: new TextFieldParser(path, encoding), TextFieldType,
// SetDelimiters, Delimiters, HasFieldsEnclosedInQuotes, TrimWhiteSpace, EndOfData, ReadFields, ReadLine, Dispose.
// Delimited records may quote fields ("" inside quotes stands for one quote; delimiters and line breaks
// inside quotes belong to the field); a bad quote throws MalformedLineException. Blank lines are skipped
// by ReadFields and EndOfData; ReadLine returns the next physical line as it is.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.VisualBasic.FileIO
{
    /// <summary>Reads a delimited or fixed-width text file record by record.</summary>
    public class TextFieldParser : IDisposable
    {
        /// <summary>One line of the file as read, with the line break that ended it.</summary>
        private sealed class PhysicalLine
        {
            public string Text;
            public string Terminator;
            public long Number;
        }

        private TextReader reader;
        private readonly List<PhysicalLine> lookahead = new List<PhysicalLine>();
        private long nextLineNumber = 1;
        private FieldType textFieldType = FieldType.Delimited;
        private string[] delimiters;
        private bool hasFieldsEnclosedInQuotes = true;
        private bool trimWhiteSpace = true;

        /// <summary>Opens the file; a byte order mark, when present, overrides <paramref name="defaultEncoding"/>.</summary>
        public TextFieldParser(string path, Encoding defaultEncoding)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentNullException("path");
            }
            if (defaultEncoding == null)
            {
                throw new ArgumentNullException("defaultEncoding");
            }
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("Could not find file '" + path + "'.", path);
            }
            FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            reader = new StreamReader(stream, defaultEncoding, true);
        }

        /// <summary>Whether records are delimited or fixed-width.</summary>
        public FieldType TextFieldType
        {
            get { return textFieldType; }
            set
            {
                if (value != FieldType.Delimited && value != FieldType.FixedWidth)
                {
                    throw new ArgumentOutOfRangeException("value");
                }
                textFieldType = value;
            }
        }

        /// <summary>Whether a field may be enclosed in double quotes.</summary>
        public bool HasFieldsEnclosedInQuotes
        {
            get { return hasFieldsEnclosedInQuotes; }
            set { hasFieldsEnclosedInQuotes = value; }
        }

        /// <summary>Whether leading and trailing white space is removed from unquoted fields.</summary>
        public bool TrimWhiteSpace
        {
            get { return trimWhiteSpace; }
            set { trimWhiteSpace = value; }
        }

        /// <summary>True when only blank lines (or nothing) remain.</summary>
        public bool EndOfData
        {
            get
            {
                for (int i = 0; ; i++)
                {
                    PhysicalLine line = Peek(i);
                    if (line == null)
                    {
                        return true;
                    }
                    if (!IsBlank(line.Text))
                    {
                        return false;
                    }
                }
            }
        }

        /// <summary>Sets the strings that separate fields of a delimited record.</summary>
        public void SetDelimiters(params string[] delimiters)
        {
            if (delimiters != null)
            {
                foreach (string delimiter in delimiters)
                {
                    if (string.IsNullOrEmpty(delimiter))
                    {
                        throw new ArgumentException("A delimiter cannot be empty.", "delimiters");
                    }
                    if (delimiter.IndexOf('\r') >= 0 || delimiter.IndexOf('\n') >= 0)
                    {
                        throw new ArgumentException("A delimiter cannot contain a line break.", "delimiters");
                    }
                }
                this.delimiters = (string[])delimiters.Clone();
            }
            else
            {
                this.delimiters = null;
            }
        }

        /// <summary>The strings that separate fields of a delimited record (as SetDelimiters).</summary>
        public string[] Delimiters
        {
            get { return delimiters; }
            set { SetDelimiters(value); }
        }

        /// <summary>Returns the next line unparsed, or null at the end of the file.</summary>
        public string ReadLine()
        {
            PhysicalLine line = Take();
            return line == null ? null : line.Text;
        }

        /// <summary>
        /// Returns the fields of the next non-blank record, or null when no record is left.
        /// Throws MalformedLineException when the record cannot be parsed.
        /// </summary>
        public string[] ReadFields()
        {
            PhysicalLine line = Take();
            while (line != null && IsBlank(line.Text))
            {
                line = Take();
            }
            if (line == null)
            {
                return null;
            }

            if (textFieldType == FieldType.FixedWidth)
            {
                throw new InvalidOperationException("Field widths have not been set for a fixed-width file.");
            }
            if (delimiters == null || delimiters.Length == 0)
            {
                throw new InvalidOperationException("Delimiters have not been set for a delimited file.");
            }
            return ParseDelimited(line);
        }

        /// <summary>Closes the file.</summary>
        public void Dispose()
        {
            if (reader != null)
            {
                reader.Dispose();
                reader = null;
            }
            lookahead.Clear();
        }

        private string[] ParseDelimited(PhysicalLine first)
        {
            List<string> fields = new List<string>();
            long startLine = first.Number;
            string text = first.Text;
            string terminator = first.Terminator;
            int pos = 0;

            while (true)
            {
                if (hasFieldsEnclosedInQuotes)
                {
                    int q = pos;
                    if (trimWhiteSpace)
                    {
                        while (q < text.Length && IsWhite(text[q]) && MatchDelimiter(text, q) < 0)
                        {
                            q++;
                        }
                    }
                    if (q < text.Length && text[q] == '"')
                    {
                        StringBuilder value = new StringBuilder();
                        int i = q + 1;
                        while (true)
                        {
                            if (i >= text.Length)
                            {
                                // The quoted field goes on over the line break.
                                PhysicalLine next = Take();
                                if (next == null)
                                {
                                    throw Malformed(startLine);
                                }
                                value.Append(terminator);
                                text = next.Text;
                                terminator = next.Terminator;
                                i = 0;
                                continue;
                            }
                            char c = text[i];
                            if (c == '"')
                            {
                                if (i + 1 < text.Length && text[i + 1] == '"')
                                {
                                    value.Append('"');
                                    i += 2;
                                    continue;
                                }
                                i++;
                                break;
                            }
                            value.Append(c);
                            i++;
                        }

                        // After the closing quote only white space may come before the delimiter or the line end.
                        int delimiterLength = -1;
                        while (i < text.Length)
                        {
                            delimiterLength = MatchDelimiter(text, i);
                            if (delimiterLength >= 0)
                            {
                                break;
                            }
                            if (!IsWhite(text[i]))
                            {
                                throw Malformed(startLine);
                            }
                            i++;
                        }
                        fields.Add(value.ToString());
                        if (i >= text.Length)
                        {
                            break;
                        }
                        pos = i + delimiterLength;
                        continue;
                    }
                }

                // Unquoted field: everything up to the next delimiter.
                int j = pos;
                int length = -1;
                while (j < text.Length)
                {
                    length = MatchDelimiter(text, j);
                    if (length >= 0)
                    {
                        break;
                    }
                    j++;
                }
                string field = text.Substring(pos, j - pos);
                if (trimWhiteSpace)
                {
                    field = field.Trim();
                }
                fields.Add(field);
                if (j >= text.Length)
                {
                    break;
                }
                pos = j + length;
            }

            return fields.ToArray();
        }

        private int MatchDelimiter(string text, int index)
        {
            foreach (string delimiter in delimiters)
            {
                if (index + delimiter.Length <= text.Length
                    && string.CompareOrdinal(text, index, delimiter, 0, delimiter.Length) == 0)
                {
                    return delimiter.Length;
                }
            }
            return -1;
        }

        private MalformedLineException Malformed(long lineNumber)
        {
            return new MalformedLineException(
                string.Format("Line {0} cannot be parsed using the current Delimiters.", lineNumber), lineNumber);
        }

        private static bool IsWhite(char c)
        {
            return c != '\r' && c != '\n' && char.IsWhiteSpace(c);
        }

        private static bool IsBlank(string text)
        {
            foreach (char c in text)
            {
                if (!IsWhite(c))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Removes and returns the next line, or null at the end of the file.</summary>
        private PhysicalLine Take()
        {
            if (lookahead.Count > 0)
            {
                PhysicalLine line = lookahead[0];
                lookahead.RemoveAt(0);
                return line;
            }
            return ReadPhysicalLine();
        }

        /// <summary>Returns the line <paramref name="index"/> places ahead without consuming it.</summary>
        private PhysicalLine Peek(int index)
        {
            while (lookahead.Count <= index)
            {
                PhysicalLine line = ReadPhysicalLine();
                if (line == null)
                {
                    return null;
                }
                lookahead.Add(line);
            }
            return lookahead[index];
        }

        private PhysicalLine ReadPhysicalLine()
        {
            if (reader == null)
            {
                return null;
            }
            StringBuilder text = new StringBuilder();
            int c = reader.Read();
            if (c < 0)
            {
                return null;
            }
            string terminator = string.Empty;
            while (c >= 0)
            {
                if (c == '\n')
                {
                    terminator = "\n";
                    break;
                }
                if (c == '\r')
                {
                    if (reader.Peek() == '\n')
                    {
                        reader.Read();
                        terminator = "\r\n";
                    }
                    else
                    {
                        terminator = "\r";
                    }
                    break;
                }
                text.Append((char)c);
                c = reader.Read();
            }
            PhysicalLine line = new PhysicalLine();
            line.Text = text.ToString();
            line.Terminator = terminator;
            line.Number = nextLineNumber++;
            return line;
        }
    }
}
