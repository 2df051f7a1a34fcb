/*
 * Builds the server control tree of a job schedule form at run time. The page registers a content
 * template for ContentPlaceHolder3 of app-frame.master. When that template runs, it adds a message
 * label and a twelve-row table holding the schedule fields, three calendar icons and the Save,
 * Update and Reset buttons. FrameworkInitialize drives the sequence, and it points the page at a
 * shared string resource before building the tree because two literal blocks are sliced out of
 * that resource by offset. The first constructor call fills three static fields that every later
 * instance reuses. Each build method creates one control, stores it in its page field where there
 * is one, sets its properties and returns it to the method that nests it.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Net.Mail;

namespace ASP 
{
    #line hidden
    /// <summary>
    /// Page handler deriving from app_frame_help that also implements IRequiresSessionState, so
    /// ASP.NET loads read-write session state before the request runs. The control fields assigned
    /// below, such as lbl_message, tblcontrols and the p_job_schedules_ fields, stay null until
    /// FrameworkInitialize builds the tree.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class jobschedules_aspx : global::app_frame_help, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Becomes true once the first constructor run has filled the two fields below. Later
        /// instances skip that block and reuse the stored values.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handle to the page's string resource. It is read once and then handed to
        /// SetStringResourcePointer on each request, and the offset and length pairs given to
        /// CreateResourceBasedLiteralControl index into it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the five dependency paths. It is built once in the constructor and
        /// attached to each instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path on every instance. On first use only, it loads the string
        /// resource and the dependency list into static fields. It then raises the script timeout
        /// for the current request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public jobschedules_aspx() {
            // Relative references in this class resolve against this path, such as MasterPageFile
            // "app-frame.master" and the calendar image Src.
            this.AppRelativeVirtualPath = "~/JobSchedules.aspx";
            if ((ASP.jobschedules_aspx.@__initialized == false)) {
                // ReadStringResource returns the block that the later
                // CreateResourceBasedLiteralControl calls slice. It must be loaded before any
                // instance builds its content template.
                ASP.jobschedules_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                // Five slots: the page markup, the master page and its code file, ~/menu.inc, and
                // the page's code file. The array size must match the number of assignments below,
                // or an index goes out of range.
                dependencies = new string[5];
                dependencies[0] = "~/JobSchedules.aspx";
                dependencies[1] = "~/app-frame.master";
                dependencies[2] = "~/app-frame.master.cs";
                dependencies[3] = "~/menu.inc";
                dependencies[4] = "~/JobSchedules.aspx.cs";
                ASP.jobschedules_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set last. If reading the resource or wrapping the dependencies
                // throws, it stays false and the next instance runs the block again.
                ASP.jobschedules_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 allows about 347 days (30000000 / 86400 ≈
            // 347.2) before the request is cut off. It applies to the current request only, which
            // is why it sits outside the one-time block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the message label and stores it in lbl_message so page code can write text into
        /// it. TemplateControl is set to this page because the label is created inside the content
        /// template rather than directly under the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbl_message() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_message = @__ctrl;
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin applies any stylesheet-theme skin for Label first. The CssClass
            // assigned afterwards therefore overrides a skinned CssClass.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_message";
            @__ctrl.CssClass = "controlfont";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the only cell of the first table row. It spans both columns and holds only
        /// whitespace, which leaves an empty full-width row above the header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the first row's single cell through the row's Cells collection. Rows in this tree
        /// receive their cells this way rather than through AddParsedSubObject.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Returns the first, empty row of tblcontrols, which control2 adds before all other rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header label with fixed text and a width of 228 pixels. It is stored in lblHeader so
        /// page code can change the text, and it sets no CssClass, so its look comes from any skin
        /// and the enclosing Dynamic_PageHeaderRow cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHeader";
            @__ctrl.Text = "Job Scheduler ";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(228);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field that renders as an input of type hidden inside the header cell, so any
        /// value page code stores in it round-trips with each postback. Like the other hidden
        /// fields here, it skips ApplyStyleSheetSkin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhfRequestURL() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hfRequestURL = @__ctrl;
            @__ctrl.ID = "hfRequestURL";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header cell spanning both columns, with the class Dynamic_PageHeaderRow. Children are
        /// added in this order: whitespace ending in a non-breaking space, lblHeader, whitespace,
        /// hfRequestURL, whitespace. The label therefore renders one space in from the cell edge,
        /// with the hidden input after it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Dynamic_PageHeaderRow");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n        &nbsp;"));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblHeader();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.HiddenField @__ctrl3;
            @__ctrl3 = this.@__BuildControlhfRequestURL();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the header cell as the only cell of the second row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Second row of tblcontrols: the header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Left label cell of the schedule ID row. The label text is a literal span, not a server
        /// control, so page code cannot change it. The 194 pixel width recurs on every left cell so
        /// the labels line up in one column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 21px; width: 194px;");
            @__ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Leading non-breaking space indents the label. The same pattern is used in each label
            // cell below.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n        <span class=\"controllabelfont\">&nbsp;Job Schedule ID</span>"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Schedule ID text box, disabled so it cannot be edited. Browsers do not post disabled
        /// inputs, so on postback its Text comes only from view state and never from the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlp_job_schedules_jb_sch_id() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.p_job_schedules_jb_sch_id = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "p_job_schedules_jb_sch_id";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "controlfont";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field p_job_schedules_af_row_id. Unlike the disabled box beside it, it is a
        /// hidden input, so its value is posted back with the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlp_job_schedules_af_row_id() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.p_job_schedules_af_row_id = @__ctrl;
            @__ctrl.ID = "p_job_schedules_af_row_id";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden owner field. The owner also has a visible text box (txt_p_job_schedules_owner_id)
        /// and an invisible drop-down (dd_p_job_schedules_owner_id), so three controls share that
        /// name part.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlp_job_schedules_owner_id() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.p_job_schedules_owner_id = @__ctrl;
            @__ctrl.ID = "p_job_schedules_owner_id";
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the ID row. It wraps the disabled box and both hidden fields in one 10pt
        /// Verdana span; the hidden inputs show nothing, so the row displays only the ID box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 21px; text-align: left;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n        <span style=\"font-size: 10pt; font-family: Verdana\">"));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlp_job_schedules_jb_sch_id();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.HiddenField @__ctrl3;
            @__ctrl3 = this.@__BuildControlp_job_schedules_af_row_id();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.HiddenField @__ctrl4;
            @__ctrl4 = this.@__BuildControlp_job_schedules_owner_id();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </span>"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label cell first and the value cell second. That order gives the left-to-right
        /// layout shared by every two-cell row below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Third row: schedule ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell for the job row. VAlign top keeps the text level with the top of the
        /// drop-down beside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 194px");
            @__ctrl.VAlign = "top";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "controllabelfont");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n        <span >&nbsp;Job ID</span>&nbsp;"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Job drop-down created with no items and stored in p_job_schedules_jb_id so page code can
        /// fill it. Because event validation is turned off in BuildControlTree, a posted value is
        /// not checked against the rendered items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlp_job_schedules_jb_id() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.p_job_schedules_jb_id = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "p_job_schedules_jb_id";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            @__ctrl.CssClass = "controlfont";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell placing the job drop-down in a 10pt Verdana span. The span closes right after
        /// the list, with no whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: left");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <span style=\"font-size: 10pt; font-family: Verdana\">"));
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlp_job_schedules_jb_id();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Fourth row: job selection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control14(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell for the execution time row. It sets the same width, alignment and class as
        /// the other label cells, only in a different order, which does not change the rendered
        /// markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.VAlign = "top";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 194px");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "controllabelfont");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <span >&nbsp;Schedule Execution Time</span>&nbsp;"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Execution time text box. Nothing in this tree restricts its format, so whatever is typed
        /// is posted as plain text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlp_job_schedules_jb_sch_time() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.p_job_schedules_jb_sch_time = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "p_job_schedules_jb_sch_time";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            @__ctrl.CssClass = "controlfont";
            return @__ctrl;
        }
        
        /// <summary>
        /// First calendar icon, 16 by 16 pixels with no border. It has no server event; it is
        /// clickable only through the anchor around it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControlimg_cal_1() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.img_cal_1 = @__ctrl;
            @__ctrl.ID = "img_cal_1";
            // The relative Src resolves against ~/JobSchedules.aspx, so the image is looked up
            // under the application root.
            @__ctrl.Src = "TigraCalendar/img/cal.gif";
            @__ctrl.Width = 16;
            @__ctrl.Height = 16;
            @__ctrl.Border = 0;
            @__ctrl.Alt = "Click Here to Pick up the date";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell for execution time: the text box in a span, then an anchor around the icon
        /// whose href runs cal4.popup() in the browser. The script object name is fixed text, so
        /// renaming it or pairing this icon with another field means editing this literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<span style=\"font-size: 10pt; font-family: Verdana\">"));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlp_job_schedules_jb_sch_time();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n            <a href=\"javascript:cal4.popup();\">"));
            System.Web.UI.HtmlControls.HtmlImage @__ctrl3;
            @__ctrl3 = this.@__BuildControlimg_cal_1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</a>\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Fifth row: execution time with its calendar icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control18(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 194px");
            @__ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <span class=\"controllabelfont\">&nbsp;Schedule Recurring Type</span>"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Recurring type drop-down, created empty like the job list. Its items come from whatever
        /// page code binds to p_job_schedules_jb_sch_recurr_type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlp_job_schedules_jb_sch_recurr_type() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.p_job_schedules_jb_sch_recurr_type = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "p_job_schedules_jb_sch_recurr_type";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            @__ctrl.CssClass = "controlfont";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: left");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlp_job_schedules_jb_sch_recurr_type();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Sixth row: recurring type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control22(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 194px");
            @__ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n            <span class=\"controllabelfont\">&nbsp;Schedule Recurring Value</span>"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Recurring value text box, posted as plain text. Its cell sets no style attribute, unlike
        /// the value cells that set text-align left.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlp_job_schedules_jb_sch_recurr_value() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.p_job_schedules_jb_sch_recurr_value = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "p_job_schedules_jb_sch_recurr_value";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            @__ctrl.CssClass = "controlfont";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlp_job_schedules_jb_sch_recurr_value();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Seventh row: recurring value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control26(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell for effective-from, with height 26px. Both cells of rows eight to twelve
        /// carry that height, so those rows render at one uniform height.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 194px; height: 26px");
            @__ctrl.VAlign = "top";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "controllabelfont");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                &nbsp;<span>Schedule Effective From</span>&nbsp;"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Effective-from date box. Like the execution time box, it is a plain text input 250
        /// pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlp_job_schedules_jb_sch_eff_from() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.p_job_schedules_jb_sch_eff_from = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "p_job_schedules_jb_sch_eff_from";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            @__ctrl.CssClass = "controlfont";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second calendar icon, with the same image, size and alt text as img_cal_1. The anchor
        /// around it calls cal5.popup().
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControlimg_cal_2() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.img_cal_2 = @__ctrl;
            @__ctrl.ID = "img_cal_2";
            @__ctrl.Src = "TigraCalendar/img/cal.gif";
            @__ctrl.Width = 16;
            @__ctrl.Height = 16;
            @__ctrl.Border = 0;
            @__ctrl.Alt = "Click Here to Pick up the date";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell for effective-from. It has the same layout as the execution time cell, but
        /// the anchor calls cal5, so each date box pairs with its own pop-up object: cal4, cal5 and
        /// cal6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control32() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 26px; text-align: left");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlp_job_schedules_jb_sch_eff_from();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <a href=\"javascript:cal5.popup();\">"));
            System.Web.UI.HtmlControls.HtmlImage @__ctrl3;
            @__ctrl3 = this.@__BuildControlimg_cal_2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</a>"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Eighth row: effective-from.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control30(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control35() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 194px; height: 26px");
            @__ctrl.VAlign = "top";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "controllabelfont");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <span>&nbsp;Schedule Effective To</span>&nbsp;"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Effective-to date box, the third of the date-style text boxes at 250 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlp_job_schedules_jb_sch_eff_to() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.p_job_schedules_jb_sch_eff_to = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "p_job_schedules_jb_sch_eff_to";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            @__ctrl.CssClass = "controlfont";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third calendar icon. The anchor around it calls cal6.popup().
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControlimg_cal_3() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.img_cal_3 = @__ctrl;
            @__ctrl.ID = "img_cal_3";
            @__ctrl.Src = "TigraCalendar/img/cal.gif";
            @__ctrl.Width = 16;
            @__ctrl.Height = 16;
            @__ctrl.Border = 0;
            @__ctrl.Alt = "Click Here to Pick up the date";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell for effective-to: the text box, then the cal6 anchor and icon, with trailing
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control36() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 26px; text-align: left");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlp_job_schedules_jb_sch_eff_to();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <a href=\"javascript:cal6.popup();\">"));
            System.Web.UI.HtmlControls.HtmlImage @__ctrl3;
            @__ctrl3 = this.@__BuildControlimg_cal_3();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</a>\r\n                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Ninth row: effective-to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control33() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control34(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Owner label cell. The class controllabelfont is set both on the cell and on the inner
        /// span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control39() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "controllabelfont");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 194px; height: 26px");
            @__ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <span class=\"controllabelfont\">&nbsp;Owner</span>&nbsp;\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Visible owner text box, 249 pixels wide rather than the 250 used by the other inputs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxt_p_job_schedules_owner_id() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_p_job_schedules_owner_id = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_p_job_schedules_owner_id";
            @__ctrl.CssClass = "controlfont";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(249);
            return @__ctrl;
        }
        
        /// <summary>
        /// The owner value cell is the only table cell given an ID and a page field, tdownerid.
        /// Page code can therefore reach the cell itself, not only the text box inside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdownerid() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdownerid = @__ctrl;
            @__ctrl.ID = "tdownerid";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 26px; text-align: left");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxt_p_job_schedules_owner_id();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControltdownerid();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Tenth row: owner.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control37() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control38(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Owner drop-down that starts with Visible false. An invisible server control renders no
        /// HTML, so it is absent from the page and posts nothing until code sets Visible true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldd_p_job_schedules_owner_id() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dd_p_job_schedules_owner_id = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dd_p_job_schedules_owner_id";
            @__ctrl.Visible = false;
            @__ctrl.CssClass = "controlfont";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the button row, holding only the owner drop-down. While that list is
        /// invisible, the cell is an empty 194 pixel column, which keeps the buttons under the
        /// value column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control42() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 26px; width: 194px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n        <span style=\"font-size: 10pt; font-family: Verdana\">\r\n            "));
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControldd_p_job_schedules_owner_id();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Save submit button. The onclick script passes disableThis the element id
        /// ctl00_ContentPlaceHolder3_btnSave, which is the client id built from the master's ctl00,
        /// the ContentPlaceHolder3 placeholder and the ID btnSave. Renaming the placeholder or the
        /// ID without editing this string leaves the script aimed at an element that does not
        /// exist.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputSubmit @__BuildControlbtnSave() {
            System.Web.UI.HtmlControls.HtmlInputSubmit @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputSubmit();
            this.btnSave = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "submit");
            @__ctrl.Value = "Save";
            @__ctrl.ID = "btnSave";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "javascript:disableThis(\'ctl00_ContentPlaceHolder3_btnSave\',\'Saving...\');");
            // btnSave_ServerClick runs on the postback this button submits. With event validation
            // off, that postback is not checked against the rendered controls.
            @__ctrl.ServerClick += new System.EventHandler(this.btnSave_ServerClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Update button, built the same way as Save. It has its own client id in the onclick
        /// string, shows Saving... through disableThis as well, and is handled by
        /// btnUpdate_ServerClick.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputSubmit @__BuildControlbtnUpdate() {
            System.Web.UI.HtmlControls.HtmlInputSubmit @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputSubmit();
            this.btnUpdate = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "submit");
            @__ctrl.Value = "Update";
            @__ctrl.ID = "btnUpdate";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "javascript:disableThis(\'ctl00_ContentPlaceHolder3_btnUpdate\',\'Saving...\');");
            @__ctrl.ServerClick += new System.EventHandler(this.btnUpdate_ServerClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reset is an HtmlInputButton of type button, so it does not submit the form by itself.
        /// Its handler btnreset_ServerClick, spelled with a lower-case r, runs only when a postback
        /// names this control as the event source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputButton @__BuildControlbtnReset() {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            this.btnReset = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            @__ctrl.Value = "Reset";
            @__ctrl.ID = "btnReset";
            @__ctrl.ServerClick += new System.EventHandler(this.btnreset_ServerClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the button row. Save, Update and Reset are added with no literal
        /// whitespace between them, so they render side by side without spaces.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control43() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 26px; text-align: left;");
            System.Web.UI.HtmlControls.HtmlInputSubmit @__ctrl2;
            @__ctrl2 = this.@__BuildControlbtnSave();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlInputSubmit @__ctrl3;
            @__ctrl3 = this.@__BuildControlbtnUpdate();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlbtnReset();
            @__parser.AddParsedSubObject(@__ctrl4);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control41(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Eleventh row: the owner drop-down and the three buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control40() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control41(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Left spacer cell of the last row. It holds only whitespace and a non-breaking space, so
        /// the row keeps its 26 pixel height even though it is empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control46() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 26px; width: 194px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        &nbsp;"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Right spacer cell, holding only a non-breaking space for the same reason.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control47() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 26px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control45(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control46();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Twelfth and last row: spacer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control44() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control45(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the twelve rows to tblcontrols in display order: empty row, header, schedule ID,
        /// job, execution time, recurring type, recurring value, effective-from, effective-to,
        /// owner, buttons, spacer. The order of these calls is the on-screen order, so moving a
        /// field means moving its row builder call here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl12);
        }
        
        /// <summary>
        /// Creates the form table at full width, with no border or cell spacing and 3 pixel
        /// padding, and stores it in tblcontrols. TemplateControl is set so the table resolves
        /// against this page even though it is built inside the content template. Its rows come
        /// from control2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblcontrols() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblcontrols = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Width = "100%";
            @__ctrl.Border = 0;
            @__ctrl.CellPadding = 3;
            @__ctrl.CellSpacing = 0;
            @__ctrl.ID = "tblcontrols";
            this.@__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template body for ContentPlaceHolder3. It adds a resource literal, the message
        /// label, an inline literal that closes the label's cell and row and opens a new row and
        /// cell, the form table, and a second resource literal. The label and the table therefore
        /// sit in consecutive rows of an enclosing table whose other markup comes from the two
        /// resource slices.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Slice of the string resource at offset 1660, length 1556. Since 1660 + 1556 = 3216,
            // where the second slice starts, the two slices are adjacent in the resource, and the
            // controls are inserted at that split point.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1660, 1556, true));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllbl_message();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Inline markup between the label and the table. Its closing and opening tags must
            // stay in step with the resource slices around it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>\r\n    <tr>\r\n    <td>\r\n    "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl3;
            @__ctrl3 = this.@__BuildControltblcontrols();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Second slice, offset 3216, length 1120, holding the markup after the form table.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3216, 1120, true));
        }
        
        /// <summary>
        /// Configures the page before any form control exists: event validation off, master page
        /// app-frame.master, culture initialized, and the content template registered for
        /// ContentPlaceHolder3. The template is only a delegate at this point; the master page runs
        /// it later, so the form controls appear when the master builds its own tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.jobschedules_aspx @__ctrl) {
            // With event validation off, posted values are not compared with what the page
            // rendered, so drop-down values added or changed in the browser reach the server
            // handlers.
            @__ctrl.EnableEventValidation = false;
            @__ctrl.MasterPageFile = "app-frame.master";
            // InitializeCulture runs before any control is created, so a culture it sets applies
            // to everything built afterwards.
            this.InitializeCulture();
            // The placeholder name must match a ContentPlaceHolder ID in app-frame.master, or the
            // page fails when the master is applied. The same name is part of the buttons'
            // hard-coded client ids.
            this.AddContentTemplate("ContentPlaceHolder3", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent3));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  \r\n"));
        }
        
        /// <summary>
        /// Builds this instance: base initialization, then pointing the page at the shared string
        /// resource, then the control tree, then the file dependencies. SetStringResourcePointer
        /// must run before the tree is built, because the content template's resource literals read
        /// through that pointer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.jobschedules_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // The dependencies come from the static list built in the first constructor call, so
            // every instance reports the same five files.
            this.AddWrappedFileDependencies(ASP.jobschedules_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed number instead of computing one. The framework folds the page's type
        /// hash into view state validation, so the value must stay stable between the request that
        /// renders the page and the postback that returns its view state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1913979383;
        }
        
        /// <summary>
        /// Hands the request to the base page handler. It runs the page life cycle, including
        /// FrameworkInitialize, the ServerClick handlers of the buttons and rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
