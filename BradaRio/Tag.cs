/*
 * Parses one display tag of the form "#text" or "#text:color" into its text and a Bootstrap
 * background class, and sets Vaild only for input starting with '#'.
 */
#nullable enable
using System;
using System.Linq;

namespace BradaRio
{
    public class Tag
    {
        private string? m_text;
        private string? m_color;

        public Tag(string tag)
        {
            // Input without '#' leaves Vaild false and both Text and Color null.
            if (!tag.StartsWith("#"))
            {
                return;
            }

            if (tag.Contains(':') && tag.Length > tag.IndexOf(':'))
            {
                // The text lies between '#' and the first colon: "#beta:3" gives Text "beta", and
                // the trimmed "3" picks bg-danger.
                string labelcol = tag.Substring(tag.IndexOf(':') + 1);
                this.m_text = tag.Substring(1, tag.IndexOf(':') - 1);
                string col = labelcol.Trim();
                int iColor = 1; //デフォルトはなし

                // Non-numeric color text falls back to 1, which gives the same class as any number
                // outside 0–7.
                if (!int.TryParse(col, out iColor))
                    iColor = 1;

                // Numbers 0 through 7 select a class in a fixed order; 4 to 6 also add text-dark.
                switch (iColor)
                {
                    case 0:
                        m_color = "bg-primary";
                        break;
                    case 1:
                        m_color = "bg-secondary";
                        break;
                    case 2:
                        m_color = "bg-success";
                        break;
                    case 3:
                        m_color = "bg-danger";
                        break;
                    case 4:
                        m_color = "bg-warning text-dark";
                        break;
                    case 5:
                        m_color = "bg-info text-dark";
                        break;
                    case 6:
                        m_color = "bg-light text-dark";
                        break;
                    case 7:
                        m_color = "bg-dark";
                        break;
                    default:
                        m_color = "bg-secondary";
                        break;
                }
                this.Vaild = true;
                return;
            }

            // Without a colon the rest of the input is the text and Color stays null, e.g. "#new"
            // gives Text "new".
            m_text = tag.Substring(1);
            this.Vaild = true;
        }

        public bool Vaild { get; set; }
        public string? Text 
        { 
            get { return m_text; }
            set { m_text = value; }
        }
        public string? Color
        {
            get { return m_color; }
            set { m_color = value; }
        }
    }
}
