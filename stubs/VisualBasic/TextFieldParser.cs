// Stand-in for Microsoft.VisualBasic.FileIO.TextFieldParser (Microsoft.VisualBasic.dll of the .NET Framework;
// Debian's Mono has no Microsoft.VisualBasic assembly). Only the members the code calls: a delimited text file
// read field by field, fields trimmed and quotes honoured as TextFieldParser does by default, blank lines skipped,
// a line that can't be parsed reported with MalformedLineException. The parsing is handed to CsvHelper (NuGet).
// Compiled into ais1.exe: these source types win over the referenced Microsoft.VisualBasic ones (CS0436).
using System;
using System.Globalization;
using System.IO;
using System.Text;
using CsvHelper;
using CsvHelper.Configuration;

namespace Microsoft.VisualBasic.FileIO
{
    /// <summary>テキストファイルの項目の区切り方</summary>
    public enum FieldType
    {
        Delimited,
        FixedWidth
    }

    /// <summary>解析できない行があったときの例外</summary>
    public class MalformedLineException : Exception
    {
        public MalformedLineException(string message, long lineNumber) : base(message)
        {
            this.LineNumber = lineNumber;
        }

        public long LineNumber { get; private set; }
    }

    /// <summary>区切り文字で区切られたテキストファイルを1行ずつ項目に分けて読む</summary>
    public class TextFieldParser : IDisposable
    {
        private readonly StreamReader _reader;
        private string _delimiter = ",";
        private CsvParser _parser;
        private string[] _next;
        private bool _nextBad;
        private long _nextLine;
        private bool _badFound;

        public TextFieldParser(string path, Encoding defaultEncoding)
        {
            this._reader = new StreamReader(path, defaultEncoding, true);
        }

        public FieldType TextFieldType { get; set; }

        public void SetDelimiters(params string[] delimiters)
        {
            this._delimiter = delimiters[0];
        }

        /// <summary>読む行が残っていなければ true</summary>
        public bool EndOfData
        {
            get { return this.Peek() == null; }
        }

        /// <summary>次の行の項目を返す（解析できない行なら MalformedLineException を投げ、その行を飛ばす）</summary>
        public string[] ReadFields()
        {
            string[] fields = this.Peek();
            bool bad = this._nextBad;
            this._next = null;
            if (bad)
            {
                throw new MalformedLineException("Line " + this._nextLine + " cannot be parsed using the current Delimiters.", this._nextLine);
            }
            return fields;
        }

        public void Dispose()
        {
            if (this._parser != null)
            {
                this._parser.Dispose();
            }
            this._reader.Dispose();
        }

        /// <summary>次の行を先読みする（無ければ null）</summary>
        private string[] Peek()
        {
            if (this._next != null)
            {
                return this._next;
            }
            if (this._parser == null)
            {
                CsvConfiguration config = new CsvConfiguration(CultureInfo.InvariantCulture)
                {
                    Delimiter = this._delimiter,
                    TrimOptions = TrimOptions.Trim,
                    BadDataFound = args => this._badFound = true,
                };
                this._parser = new CsvParser(this._reader, config);
            }
            this._badFound = false;
            if (this._parser.Read())
            {
                this._next = this._parser.Record;
                this._nextBad = this._badFound;
                this._nextLine = this._parser.RawRow;
            }
            return this._next;
        }
    }
}
