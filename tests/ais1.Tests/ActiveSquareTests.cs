/*
 * Tests of the HTML editor helper AdvanceActiveSquareUtil on the editor control of
 * ActiveSquareForm. Links relative to the site are shown as paths under SitePath + "local/" and
 * converted back, the template file is loaded or its absence reported, and only local links into
 * img and doc are allowed. The tests change shared state: the static SiteFolderName and, in one
 * test, the process's current directory.
 */
using System.IO;
using AxNAMOWECTL4Lib;
using SHARP.Advance.Win.Common;
using Xunit;

namespace ais1.Tests
{
    /// <summary>HTMLエディタ補助（AdvanceActiveSquareUtil）を ActiveSquareForm のエディタで使う</summary>
    public class ActiveSquareTests
    {
        /// <summary>
        /// Two site-relative links, one image and one document. The same string is both the input
        /// and the expected result after converting back.
        /// </summary>
        private const string SiteHtml = "<p><img src=\"img/a.png\"> <a href=\"doc/b.pdf\">b</a></p>";

        [Fact]
        public void Site_html_shows_local_files_and_converts_back()
        {
            AdvanceProperties.SiteFolderName = "as";
            using (ActiveSquareForm form = new ActiveSquareForm())
            {
                form.Show();
                AxNamoWeCtl as6 = form.axNamoWeCtl1;
                AdvanceActiveSquareUtil.InitializeHtmlEditor(as6);
                AdvanceActiveSquareUtil.SetTemplateFile(as6);

                AdvanceActiveSquareUtil.SetActiveSquareData(as6, SiteHtml);
                // Each relative link gets SitePath + "local/" in front, so img/a.png becomes a
                // path under that local folder. ConvertSiteBase then removes the prefix again and
                // gives SiteHtml back.
                string local = AdvanceProperties.SitePath + "local/";
                Assert.Equal("<p><img src=\"" + local + "img/a.png\"> <a href=\"" + local + "doc/b.pdf\">b</a></p>", as6.Value);
                Assert.Equal(SiteHtml, AdvanceActiveSquareUtil.ConvertSiteBase(as6));
            }
            // GetHtmlValue works on a string alone and leaves this HTML unchanged; it is checked
            // after the form is disposed.
            Assert.Equal(SiteHtml, AdvanceActiveSquareUtil.GetHtmlValue(SiteHtml));
        }

        [Fact]
        public void SetTemplateFile_loads_template()
        {
            using (ActiveSquareForm form = new ActiveSquareForm())
            {
                AdvanceActiveSquareUtil.SetTemplateFile(form.axNamoWeCtl1);
                Assert.Equal(File.ReadAllText(Path.Combine(AdvanceProperties.AppPath, "template.htm")), form.axNamoWeCtl1.Value);
            }
        }

        [Fact]
        public void SetTemplateFile_without_template_shows_W065()
        {
            string template = Path.Combine(AdvanceProperties.AppPath, "template.htm");
            // template.htm is moved aside and put back in finally, so later tests find it even
            // when an assert here fails.
            File.Move(template, template + ".bak");
            try
            {
                using (ActiveSquareForm form = new ActiveSquareForm())
                {
                    // Ui.Run collects the single W065 message box, and the editor is left holding
                    // one space.
                    var shown = Ui.Run(() => AdvanceActiveSquareUtil.SetTemplateFile(form.axNamoWeCtl1));
                    Assert.Equal(Ui.Msg("W065"), Assert.Single(shown).Text);
                    Assert.Equal(" ", form.axNamoWeCtl1.Value);
                }
            }
            finally
            {
                File.Move(template + ".bak", template);
            }
        }

        [Fact]
        public void IsAllowLocalFilePath_allows_only_local_img_and_doc()
        {
            AdvanceProperties.SiteFolderName = "as";
            Directory.CreateDirectory(AdvanceProperties.SitePath + "local");
            // The current directory is set to the site's local folder, where the ./img and ./doc
            // links lie. ../other points outside that folder and is refused.
            Directory.SetCurrentDirectory(AdvanceProperties.SitePath + "local");
            using (ActiveSquareForm form = new ActiveSquareForm())
            {
                AxNamoWeCtl as6 = form.axNamoWeCtl1;
                as6.Value = "<img src=\"./img/a.png\"> <a href=\"./doc/b.pdf\">b</a>";
                Assert.True(AdvanceActiveSquareUtil.IsAllowLocalFilePath(as6));
                as6.Value = "<img src=\"./img/a.png\"> <img src=\"../other/c.png\">";
                Assert.False(AdvanceActiveSquareUtil.IsAllowLocalFilePath(as6));
                AdvanceActiveSquareUtil.CloseHtmlEditor(as6);
            }
        }
    }
}
