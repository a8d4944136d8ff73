using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using FenvaTix.Localization;

namespace FenvaTix.Language_Maintenance
{
    public partial class ParseSourceForm : Form
    {
        // A double-quoted literal; an escaped character such as \" does not end it.
        private static readonly Regex literalRegex = new Regex( "\"((?:\\\\.|[^\"\\\\])*)\"" );

        public ParseSourceForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the string literals of the files in order of first appearance, each once; empty
        /// literals are left out.
        /// </summary>
        public void ParseFiles( string[] filenames )
        {
            stringsList.Items.Clear();
            foreach( string filename in filenames )
            {
                foreach( Match match in literalRegex.Matches( File.ReadAllText( filename ) ) )
                {
                    string text = match.Groups[1].Value;
                    try
                    {
                        // Escapes such as \" and \n give the characters the program shows.
                        text = Regex.Unescape( text );
                    }
                    catch( ArgumentException )
                    {
                        // An escape that C# has and Regex does not stays as it is written.
                    }
                    if( text != "" && !stringsList.Items.Contains( text ) )
                    {
                        stringsList.Items.Add( text );
                    }
                }
            }
        }

        /// <summary>
        /// Writes the list in the form PLLangMaintForm loads: a Language element under the root,
        /// one child per string, named from the string and holding it as its text.
        /// </summary>
        public void SaveLangFile( string filename )
        {
            XmlDocument document = new XmlDocument();
            XmlNode rootNode = document.AppendChild( document.CreateElement( "Localization" ) );
            XmlNode langNode = rootNode.AppendChild( document.CreateElement( "Language" ) );
            foreach( string text in stringsList.Items )
            {
                try
                {
                    XmlNode newNode = document.CreateElement( Language.TextToNodeName( text ) );
                    newNode.InnerText = text;
                    langNode.AppendChild( newNode );
                }
                catch( XmlException )
                {
                    // A string that cannot become an element name is skipped, as SaveLang skips
                    // such a row.
                }
            }
            document.Save( filename );
        }

        private void openButton_Click(object sender, EventArgs e)
        {
            if( openFileDialog.ShowDialog() == DialogResult.OK )
            {
                try
                {
                    ParseFiles( openFileDialog.FileNames );
                }
                catch( Exception ex )
                {
                    MessageBox.Show( ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
                }
            }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            if( saveFileDialog.ShowDialog() == DialogResult.OK )
            {
                try
                {
                    SaveLangFile( saveFileDialog.FileName );
                }
                catch( Exception ex )
                {
                    MessageBox.Show( ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
                }
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
