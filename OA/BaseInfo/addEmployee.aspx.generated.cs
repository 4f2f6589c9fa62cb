/*
 * Builds and serves the employee-entry page: a head, then one form laid out as a two-column table
 * whose inputs, validators, buttons and two SQL data sources each come from a small builder
 * method. The constructor reads the page's static markup resource and dependency list into static
 * fields once per type. FrameworkInitialize points the page at that resource before building the
 * tree, because the form builder copies markup spans out of it. Builders are called in markup
 * order, which is render order. SqlDataSource1's insert parameters read the boxes and lists by ID,
 * while SqlDataSource2 fills the department list.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class baseinfo_addemployee_aspx : global::Default3, System.Web.IHttpHandler {
        
        /// <summary>
        /// Turned true only after the first construction has filled the other two static fields;
        /// later instances skip that setup and reuse the cached values for as long as the type
        /// stays loaded.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// The page's string resource, read once and shared by every instance; each page must be
        /// pointed at it in FrameworkInitialize before any resource-based literal is created, since
        /// those literals copy their text out of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the two dependency paths, computed once and attached to every response
        /// in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs once per page instance. The virtual path is set every time, while the shared
        /// resource and dependencies are built only while the static flag is still false, so that
        /// cost falls on the first construction.
        /// </summary>
        public baseinfo_addemployee_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/BaseInfo/addEmployee.aspx";
            // The flag is set last, after both static fields are filled, so an instance that sees
            // it true finds both values already present.
            if ((ASP.baseinfo_addemployee_aspx.@__initialized == false)) {
                ASP.baseinfo_addemployee_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/BaseInfo/addEmployee.aspx";
                dependencies[1] = "~/BaseInfo/addEmployee.aspx.cs";
                // Wraps both paths, the markup and its code file, into one object that
                // AddWrappedFileDependencies later attaches to each response.
                ASP.baseinfo_addemployee_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.baseinfo_addemployee_aspx.@__initialized = true;
            }
            // Sits outside the static guard, so the script timeout, counted in seconds, is applied
            // on every construction rather than once.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the page title; its only child is the literal title text, which becomes the
        /// content of the title element.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the stylesheet link. The href is relative to this page's folder, so from
        /// ~/BaseInfo it resolves to ~/CSS/CSS.css; rel and type go through IAttributeAccessor and
        /// are written out as plain attributes.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../CSS/CSS.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head, stores it in Head1 and adds the title before the link; the order of the
        /// AddParsedSubObject calls is the order the two elements render inside the head.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.@Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the employee-name box. The field is assigned before any property is set, so
        /// txtEName and the tree share one instance; the name insert parameter still finds this box
        /// by its ID string, not through the field.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@txtEName = @__ctrl;
            // Applies the page's style-sheet theme skin first, so the values declared afterwards,
            // CssClass and Width, override whatever the skin set. Each builder for a visible web
            // control in this class follows this same order.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtEName";
            @__ctrl.CssClass = "InputCss";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(140);
            return @__ctrl;
        }
        
        /// <summary>
        /// Required-field check on txtEName: it fails when the box is empty or holds only
        /// whitespace, because the trimmed text is compared with an empty initial value.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.@RequiredFieldValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.ControlToValidate = "txtEName";
            @__ctrl.ErrorMessage = "员工姓名　必须填写";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal child becomes the validator's Text, so the inline marker beside the box
            // is "**" while the longer ErrorMessage goes to ValidationSummary1.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("**"));
            return @__ctrl;
        }
        
        /// <summary>
        /// A ListItem with only Text set returns that text as its Value too, so
        /// dlSex.SelectedValue, which the sex insert parameter reads, yields the displayed word
        /// itself.
        /// </summary>
        private System.Web.UI.WebControls.ListItem @__BuildControl__control5() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "男性";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem @__BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "女性";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two sex items in display order; a DropDownList with items selects the first one
        /// when nothing else is chosen, so that word is what gets saved if the user never touches
        /// the list.
        /// </summary>
        private void @__BuildControl__control4(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the sex list; its items are added by handing Items to the filler method, the same
        /// pattern dlJop and dlState use.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList @__BuildControldlSex() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.@dlSex = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "dlSex";
            @__ctrl.CssClass = "InputCss";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(60);
            this.@__BuildControl__control4(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the photo preview image with a fixed 64-pixel width; only ID and width are
        /// declared in this builder.
        /// </summary>
        private System.Web.UI.WebControls.Image @__BuildControlImage1() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.@Image1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Image1";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(64);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the file picker as an HTML control, so it is not skinned and its class, style and
        /// type are set as raw attributes. It sits in the same table cell as the upload button that
        /// follows it.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlInputFile @__BuildControlFile1() {
            System.Web.UI.HtmlControls.HtmlInputFile @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputFile();
            this.@File1 = @__ctrl;
            @__ctrl.ID = "File1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "InputCss");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 335px");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "file");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the upload button; its Click event is wired to btnGoUp_Click.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlbtnGoUp() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.@btnGoUp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnGoUp";
            // With validation off, the upload postback goes through while required fields are
            // still empty or malformed, so a photo can be sent before the rest of the form is
            // filled; no validator runs for this click.
            @__ctrl.CausesValidation = false;
            @__ctrl.CssClass = "redButtonCss";
            @__ctrl.Text = "上传";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(67);
            @__ctrl.Click += new System.EventHandler(this.@btnGoUp_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the birth-date box; RequiredFieldValidator4 and CompareValidator1 check it, and
        /// the birthday insert parameter later converts its text to DateTime.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEBrith() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@txtEBrith = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtEBrith";
            @__ctrl.CssClass = "InputCss";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(140);
            return @__ctrl;
        }
        
        /// <summary>
        /// Required-field check on txtEBrith. It is needed alongside CompareValidator1 because
        /// compare validators treat an empty box as valid.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator4() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.@RequiredFieldValidator4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "RequiredFieldValidator4";
            @__ctrl.ControlToValidate = "txtEBrith";
            @__ctrl.ErrorMessage = "出生日期　必须填写";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("**"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks only that txtEBrith parses as a date, with no second value to compare against:
        /// 2006-01-01 passes, 2006-13-01 fails. No Text child is given, so the ErrorMessage, the
        /// expected format, is also what shows inline.
        /// </summary>
        private System.Web.UI.WebControls.CompareValidator @__BuildControlCompareValidator1() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.@CompareValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "CompareValidator1";
            @__ctrl.ControlToValidate = "txtEBrith";
            @__ctrl.ErrorMessage = "(格式:yyyy-mm-dd)";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.DataTypeCheck;
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Date;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(113);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the education box, whose only check is CustomValidator1.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltxtELearn() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@txtELearn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtELearn";
            @__ctrl.CssClass = "InputCss";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(140);
            return @__ctrl;
        }
        
        /// <summary>
        /// Custom check tied to txtELearn. This builder sets only the target, the message and the
        /// "**" marker; the pass or fail decision comes from whatever ServerValidate handler or
        /// client function the control has.
        /// </summary>
        private System.Web.UI.WebControls.CustomValidator @__BuildControlCustomValidator1() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            this.@CustomValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "CustomValidator1";
            @__ctrl.ControlToValidate = "txtELearn";
            @__ctrl.ErrorMessage = "学历　必须填写";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("**"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the title box; RequiredFieldValidator2 guards it and the post insert parameter
        /// reads its Text.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPost() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@txtPost = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtPost";
            @__ctrl.CssClass = "InputCss";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(140);
            return @__ctrl;
        }
        
        /// <summary>
        /// Rejects a txtPost that is empty or whitespace only.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator2() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.@RequiredFieldValidator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "RequiredFieldValidator2";
            @__ctrl.ControlToValidate = "txtPost";
            @__ctrl.ErrorMessage = "职称　必须填写";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("**"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the department list, which gets its items from data binding rather than from
        /// fixed items.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList @__BuildControldlDept() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.@dlDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "dlDept";
            @__ctrl.CssClass = "InputCss";
            // Both text and value come from the dept alias in SqlDataSource2's query, so the saved
            // dept value is the department name itself, not a key.
            @__ctrl.DataTextField = "dept";
            @__ctrl.DataValueField = "dept";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(140);
            // The source is looked up by ID when binding happens, which works even though
            // SqlDataSource2 is added to the form after this list; both sit in form1. If the query
            // returns no rows, the list is empty and SelectedValue is an empty string.
            @__ctrl.DataSourceID = "SqlDataSource2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Select-only data source: it declares no insert, update or parameters, and dlDept is the
        /// control in this class that binds to it.
        /// </summary>
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource2() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.@SqlDataSource2 = @__ctrl;
            @__ctrl.ID = "SqlDataSource2";
            // Same connection string as SqlDataSource1; with integrated security the database
            // login is the Windows identity the request runs under, not a user name and password.
            @__ctrl.ConnectionString = "Data Source=.;Initial Catalog=Sql_OA;Integrated Security=True";
            @__ctrl.ProviderName = "System.Data.SqlClient";
            // One row per department, named "dept" for the list's text and value fields.
            @__ctrl.SelectCommand = "SELECT [deptName] AS [dept] FROM [dept]";
            return @__ctrl;
        }
        
        /// <summary>
        /// First of the eight fixed job titles; like every fixed item in this class, its Value
        /// falls back to its Text.
        /// </summary>
        private System.Web.UI.WebControls.ListItem @__BuildControl__control8() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "董事长";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "总经理";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "副总经理";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem @__BuildControl__control11() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "部门经理";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem @__BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "部门主管";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem @__BuildControl__control13() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "普通职员";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem @__BuildControl__control14() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "秘书长";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem @__BuildControl__control15() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "秘书";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the eight job titles in display order; the first one becomes the default selection,
        /// and the job insert parameter saves whichever title text is selected.
        /// </summary>
        private void @__BuildControl__control7(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            System.Web.UI.WebControls.ListItem @__ctrl2;
            System.Web.UI.WebControls.ListItem @__ctrl3;
            System.Web.UI.WebControls.ListItem @__ctrl4;
            System.Web.UI.WebControls.ListItem @__ctrl5;
            System.Web.UI.WebControls.ListItem @__ctrl6;
            System.Web.UI.WebControls.ListItem @__ctrl7;
            System.Web.UI.WebControls.ListItem @__ctrl8;
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl3);
            @__ctrl4 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl4);
            @__ctrl5 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl5);
            @__ctrl6 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl6);
            @__ctrl7 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl7);
            @__ctrl8 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl8);
        }
        
        /// <summary>
        /// Builds the job list, named dlJop, whose selection feeds the job insert parameter.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList @__BuildControldlJop() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.@dlJop = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "dlJop";
            @__ctrl.CssClass = "InputCss";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(140);
            this.@__BuildControl__control7(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the phone box, checked by RequiredFieldValidator5 for presence and
        /// RegularExpressionValidator2 for format.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltxtTel() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@txtTel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtTel";
            @__ctrl.CssClass = "InputCss";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(140);
            return @__ctrl;
        }
        
        /// <summary>
        /// Rejects an empty phone box; RegularExpressionValidator2 lets empty input through, so
        /// this check is what makes the field mandatory.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator5() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.@RequiredFieldValidator5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "RequiredFieldValidator5";
            @__ctrl.ControlToValidate = "txtTel";
            @__ctrl.ErrorMessage = "电话　必须填写";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("**"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Phone format check. The whole text must match, not just part of it: an optional 3- or
        /// 4-digit area code, either in parentheses or followed by a hyphen, then 7 or 8 digits.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlRegularExpressionValidator2() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.@RegularExpressionValidator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "RegularExpressionValidator2";
            @__ctrl.ControlToValidate = "txtTel";
            // Traces: 0136-12345678 is a hyphen prefix then 8 digits; (010)1234567 is a bracketed
            // prefix then 7 digits; 12345678 has no prefix; 0136-123456 fails because only 6
            // digits follow the prefix. Spaces are never accepted.
            @__ctrl.ValidationExpression = "(\\(\\d{3,4}\\)|\\d{3,4}-)?\\d{7,8}";
            @__ctrl.ErrorMessage = "电话格式不正确　例如:0136-12345678";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // This inline marker differs from the "**" used by the required checks, so a bad
            // format and a missing value show different text beside the box.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("格式不正确!"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the wider, 200-pixel address box; RequiredFieldValidator3 is its only check, so
        /// any non-blank text is accepted.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltxtAddress() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@txtAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtAddress";
            @__ctrl.CssClass = "InputCss";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            return @__ctrl;
        }
        
        /// <summary>
        /// Rejects a txtAddress that is empty or whitespace only.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator3() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.@RequiredFieldValidator3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "RequiredFieldValidator3";
            @__ctrl.ControlToValidate = "txtAddress";
            @__ctrl.ErrorMessage = "地址　必须填写";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("**"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the email box, checked by RequiredFieldValidator6 for presence and
        /// RegularExpressionValidator3 for shape.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEmail() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@txtEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtEmail";
            @__ctrl.CssClass = "InputCss";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            return @__ctrl;
        }
        
        /// <summary>
        /// Makes email mandatory, since the pattern check lets an empty box through.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator6() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.@RequiredFieldValidator6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "RequiredFieldValidator6";
            @__ctrl.ControlToValidate = "txtEmail";
            @__ctrl.ErrorMessage = "Email　必须填写";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("**"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Email shape check, again requiring the whole text to match the pattern.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlRegularExpressionValidator3() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.@RegularExpressionValidator3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "RegularExpressionValidator3";
            @__ctrl.ControlToValidate = "txtEmail";
            // Word characters, optionally followed by runs joined with -, +, . or ', then @, a
            // domain of word runs joined by - or ., then a dot and another word run. Tracing
            // a.b@x-y.com: a then .b, @, x then -y, then .com. a@b fails because no dot follows
            // the domain.
            @__ctrl.ValidationExpression = "\\w+([-+.\']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*";
            @__ctrl.ErrorMessage = "Email格式不正确";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Same format marker as the phone check, kept apart from the "**" of the required
            // check on this box.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("格式不正确!"));
            return @__ctrl;
        }
        
        /// <summary>
        /// First state item; as the default selection it is the state a new employee is saved with
        /// unless the user changes it.
        /// </summary>
        private System.Web.UI.WebControls.ListItem @__BuildControl__control17() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "在职";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem @__BuildControl__control18() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "离职";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two state items in display order.
        /// </summary>
        private void @__BuildControl__control16(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the state list, with the same width and item-filling pattern as dlSex.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList @__BuildControldlState() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.@dlState = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "dlState";
            @__ctrl.CssClass = "InputCss";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(60);
            this.@__BuildControl__control16(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the save button. It keeps the default CausesValidation, so every validator on the
        /// page runs before btnSave_Click; with client script enabled, any failed check shows the
        /// summary alert and stops the postback.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.@btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnSave";
            @__ctrl.CssClass = "blueButtonCss";
            @__ctrl.Text = "保　存";
            @__ctrl.Click += new System.EventHandler(this.@btnSave_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the reset button; its Click event is wired to btnCancel_Click.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.@btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnCancel";
            // With validation off, this click posts back even while required fields are empty or
            // malformed.
            @__ctrl.CausesValidation = false;
            @__ctrl.CssClass = "blueButtonCss";
            @__ctrl.Text = "重　填";
            @__ctrl.Click += new System.EventHandler(this.@btnCancel_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Collects the ErrorMessage of each validator that fails.
        /// </summary>
        private System.Web.UI.WebControls.ValidationSummary @__BuildControlValidationSummary1() {
            System.Web.UI.WebControls.ValidationSummary @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ValidationSummary();
            this.@ValidationSummary1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ValidationSummary1";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(28);
            // With ShowMessageBox on and ShowSummary off, the collected messages appear only in a
            // browser alert during client-side validation, not as a list on the page.
            @__ctrl.ShowMessageBox = true;
            @__ctrl.ShowSummary = false;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            return @__ctrl;
        }
        
        /// <summary>
        /// First of the update parameters. Like all 27 in that collection it is a plain Parameter
        /// with no source control, so its value has to be supplied to SqlDataSource1 at update
        /// time.
        /// </summary>
        private System.Web.UI.WebControls.Parameter @__BuildControl__control20() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "name";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control21() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "sex";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control22() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "birthday";
            @__ctrl.Type = System.TypeCode.DateTime;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control23() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "learn";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control24() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "post";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control25() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "dept";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control26() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "job";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control27() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "tel";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control28() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "address";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control29() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "email";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control30() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "state";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control31() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "photoPath";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// deptad is typed Int32, so whatever value arrives is converted to an integer before it
        /// reaches the command.
        /// </summary>
        private System.Web.UI.WebControls.Parameter @__BuildControl__control32() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "deptad";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// First of the old-value parameters. Each name is original_ plus a column name, the
        /// pattern SqlDataSource1 sets in OldValuesParameterFormatString, which is how old values
        /// are matched to these slots.
        /// </summary>
        private System.Web.UI.WebControls.Parameter @__BuildControl__control33() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_ID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control34() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_name";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control35() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_sex";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Typed DateTime like the new birthday value, so old and new dates go through the same
        /// conversion before being compared in the WHERE clause.
        /// </summary>
        private System.Web.UI.WebControls.Parameter @__BuildControl__control36() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_birthday";
            @__ctrl.Type = System.TypeCode.DateTime;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control37() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_learn";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control38() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_post";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control39() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_dept";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control40() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_job";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control41() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_tel";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control42() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_address";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control43() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_email";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control44() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_state";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control45() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_photoPath";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control46() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_deptad";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills UpdateParameters: 13 new values for the SET list, then 14 old values, ID plus the
        /// same 13 columns, for the WHERE list. SqlClient binds by @ name, so what matters is that
        /// every name in UpdateCommand has a parameter of the same name.
        /// </summary>
        private void @__BuildControl__control19(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            System.Web.UI.WebControls.Parameter @__ctrl2;
            System.Web.UI.WebControls.Parameter @__ctrl3;
            System.Web.UI.WebControls.Parameter @__ctrl4;
            System.Web.UI.WebControls.Parameter @__ctrl5;
            System.Web.UI.WebControls.Parameter @__ctrl6;
            System.Web.UI.WebControls.Parameter @__ctrl7;
            System.Web.UI.WebControls.Parameter @__ctrl8;
            System.Web.UI.WebControls.Parameter @__ctrl9;
            System.Web.UI.WebControls.Parameter @__ctrl10;
            System.Web.UI.WebControls.Parameter @__ctrl11;
            System.Web.UI.WebControls.Parameter @__ctrl12;
            System.Web.UI.WebControls.Parameter @__ctrl13;
            System.Web.UI.WebControls.Parameter @__ctrl14;
            System.Web.UI.WebControls.Parameter @__ctrl15;
            System.Web.UI.WebControls.Parameter @__ctrl16;
            System.Web.UI.WebControls.Parameter @__ctrl17;
            System.Web.UI.WebControls.Parameter @__ctrl18;
            System.Web.UI.WebControls.Parameter @__ctrl19;
            System.Web.UI.WebControls.Parameter @__ctrl20;
            System.Web.UI.WebControls.Parameter @__ctrl21;
            System.Web.UI.WebControls.Parameter @__ctrl22;
            System.Web.UI.WebControls.Parameter @__ctrl23;
            System.Web.UI.WebControls.Parameter @__ctrl24;
            System.Web.UI.WebControls.Parameter @__ctrl25;
            System.Web.UI.WebControls.Parameter @__ctrl26;
            System.Web.UI.WebControls.Parameter @__ctrl27;
            @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl3);
            @__ctrl4 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl4);
            @__ctrl5 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl5);
            @__ctrl6 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl6);
            @__ctrl7 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl7);
            @__ctrl8 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl8);
            @__ctrl9 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl9);
            @__ctrl10 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl10);
            @__ctrl11 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl11);
            @__ctrl12 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl12);
            @__ctrl13 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl13);
            @__ctrl14 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl14);
            @__ctrl15 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl15);
            @__ctrl16 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl16);
            @__ctrl17 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl17);
            @__ctrl18 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl18);
            @__ctrl19 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl19);
            @__ctrl20 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl20);
            @__ctrl21 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl21);
            @__ctrl22 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl22);
            @__ctrl23 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl23);
            @__ctrl24 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl24);
            @__ctrl25 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl25);
            @__ctrl26 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl26);
            @__ctrl27 = this.@__BuildControl__control46();
            @__ctrl.Add(@__ctrl27);
        }
        
        /// <summary>
        /// Insert parameters read live control values when the insert runs. This one takes
        /// txtEName.Text, so any change to the name, such as trimming, must be made to the box's
        /// text before the insert.
        /// </summary>
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control48() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "txtEName";
            @__ctrl.Name = "name";
            @__ctrl.PropertyName = "Text";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads dlSex.SelectedValue, which for these fixed items is the item text.
        /// </summary>
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control49() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "dlSex";
            @__ctrl.Name = "sex";
            @__ctrl.PropertyName = "SelectedValue";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads txtEBrith.Text and converts it to DateTime; 2006-01-01 reaches the command as that
        /// date at midnight.
        /// </summary>
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control50() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.Name = "birthday";
            @__ctrl.Type = System.TypeCode.DateTime;
            @__ctrl.ControlID = "txtEBrith";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control51() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "txtELearn";
            @__ctrl.Name = "learn";
            @__ctrl.PropertyName = "Text";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control52() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "txtPost";
            @__ctrl.Name = "post";
            @__ctrl.PropertyName = "Text";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Department comes from dlDept.SelectedValue, the bound department name.
        /// </summary>
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control53() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "dlDept";
            @__ctrl.Name = "dept";
            @__ctrl.PropertyName = "SelectedValue";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control54() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "dlJop";
            @__ctrl.Name = "job";
            @__ctrl.PropertyName = "SelectedValue";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control55() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "txtTel";
            @__ctrl.Name = "tel";
            @__ctrl.PropertyName = "Text";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control56() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "txtAddress";
            @__ctrl.Name = "address";
            @__ctrl.PropertyName = "Text";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control57() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "txtEmail";
            @__ctrl.Name = "email";
            @__ctrl.PropertyName = "Text";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control58() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "dlState";
            @__ctrl.Name = "state";
            @__ctrl.PropertyName = "SelectedValue";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills InsertParameters with 11 control parameters, one per column in InsertCommand, each
        /// named to match an @ placeholder there.
        /// </summary>
        private void @__BuildControl__control47(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.ControlParameter @__ctrl1;
            System.Web.UI.WebControls.ControlParameter @__ctrl2;
            System.Web.UI.WebControls.ControlParameter @__ctrl3;
            System.Web.UI.WebControls.ControlParameter @__ctrl4;
            System.Web.UI.WebControls.ControlParameter @__ctrl5;
            System.Web.UI.WebControls.ControlParameter @__ctrl6;
            System.Web.UI.WebControls.ControlParameter @__ctrl7;
            System.Web.UI.WebControls.ControlParameter @__ctrl8;
            System.Web.UI.WebControls.ControlParameter @__ctrl9;
            System.Web.UI.WebControls.ControlParameter @__ctrl10;
            System.Web.UI.WebControls.ControlParameter @__ctrl11;
            @__ctrl1 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control50();
            @__ctrl.Add(@__ctrl3);
            @__ctrl4 = this.@__BuildControl__control51();
            @__ctrl.Add(@__ctrl4);
            @__ctrl5 = this.@__BuildControl__control52();
            @__ctrl.Add(@__ctrl5);
            @__ctrl6 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl6);
            @__ctrl7 = this.@__BuildControl__control54();
            @__ctrl.Add(@__ctrl7);
            @__ctrl8 = this.@__BuildControl__control55();
            @__ctrl.Add(@__ctrl8);
            @__ctrl9 = this.@__BuildControl__control56();
            @__ctrl.Add(@__ctrl9);
            @__ctrl10 = this.@__BuildControl__control57();
            @__ctrl.Add(@__ctrl10);
            @__ctrl11 = this.@__BuildControl__control58();
            @__ctrl.Add(@__ctrl11);
        }
        
        /// <summary>
        /// Data source holding the employee table's insert, select and update statements. Its
        /// insert side reads form controls directly, while its update side expects values handed to
        /// it.
        /// </summary>
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.@SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // CompareAllValues passes old values to the update as well, and UpdateCommand uses
            // them so the row changes only if every listed column still holds what was read; if
            // anything changed in between, zero rows are affected. The insert is not affected by
            // this setting.
            @__ctrl.ConflictDetection = System.Web.UI.ConflictOptions.CompareAllValues;
            @__ctrl.ConnectionString = "Data Source=.;Initial Catalog=Sql_OA;Integrated Security=True";
            // Writes 11 columns in the same order as the 11 insert parameters; photoPath and
            // deptad are not part of this statement.
            @__ctrl.InsertCommand = "INSERT INTO employee (name, sex, birthday, learn, post, dept, job, tel, address" +
                ", email, state) VALUES (@name, @sex, @birthday, @learn, @post, @dept, @job, @tel" +
                ", @address, @email, @state)";
            // Each old value's name comes from putting its column name into original_{0}; for ID
            // that gives original_ID, the name used in the WHERE clause.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            @__ctrl.ProviderName = "System.Data.SqlClient";
            // Returns every column of the employee row whose ID equals the @ID value supplied when
            // the select runs.
            @__ctrl.SelectCommand = "SELECT * FROM employee where ID=@ID";
            // Optimistic update: sets 13 columns and filters on ID plus the old value of each of
            // those columns. Each test is a plain equality, and in SQL NULL equals nothing, so a
            // row holding NULL in any compared column is not matched.
            @__ctrl.UpdateCommand = @"UPDATE [employee] SET [name] = @name, [sex] = @sex, [birthday] = @birthday, [learn] = @learn, [post] = @post, [dept] = @dept, [job] = @job, [tel] = @tel, [address] = @address, [email] = @email, [state] = @state, [photoPath] = @photoPath, [deptad] = @deptad WHERE [ID] = @original_ID AND [name] = @original_name AND [sex] = @original_sex AND [birthday] = @original_birthday AND [learn] = @original_learn AND [post] = @original_post AND [dept] = @original_dept AND [job] = @original_job AND [tel] = @original_tel AND [address] = @original_address AND [email] = @original_email AND [state] = @original_state AND [photoPath] = @original_photoPath AND [deptad] = @original_deptad";
            // Update parameters are added before insert parameters; the two collections are
            // separate, so this order changes neither statement.
            this.@__BuildControl__control19(@__ctrl.UpdateParameters);
            this.@__BuildControl__control47(@__ctrl.InsertParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a label placed by a raw Style attribute, written exactly as given including its
        /// line break, at 255 pixels from the left and 600 from the top of its positioned ancestor,
        /// outside the table's flow.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "z-index: 100; left: 255px; position: absolute;\r\n                top: 600px");
            @__ctrl.Text = "Label";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds form1 and its content. Controls and static HTML fragments are appended
        /// alternately in markup order, which is the order they render, so moving a builder call
        /// moves that control within the table. Each local only holds its control long enough to
        /// add it.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.WebControls.TextBox @__ctrl1;
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl2;
            System.Web.UI.WebControls.DropDownList @__ctrl3;
            System.Web.UI.WebControls.Image @__ctrl4;
            System.Web.UI.HtmlControls.HtmlInputFile @__ctrl5;
            System.Web.UI.WebControls.Button @__ctrl6;
            System.Web.UI.WebControls.TextBox @__ctrl7;
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl8;
            System.Web.UI.WebControls.CompareValidator @__ctrl9;
            System.Web.UI.WebControls.TextBox @__ctrl10;
            System.Web.UI.WebControls.CustomValidator @__ctrl11;
            System.Web.UI.WebControls.TextBox @__ctrl12;
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl13;
            System.Web.UI.WebControls.DropDownList @__ctrl14;
            System.Web.UI.WebControls.SqlDataSource @__ctrl15;
            System.Web.UI.WebControls.DropDownList @__ctrl16;
            System.Web.UI.WebControls.TextBox @__ctrl17;
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl18;
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl19;
            System.Web.UI.WebControls.TextBox @__ctrl20;
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl21;
            System.Web.UI.WebControls.TextBox @__ctrl22;
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl23;
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl24;
            System.Web.UI.WebControls.DropDownList @__ctrl25;
            System.Web.UI.WebControls.Button @__ctrl26;
            System.Web.UI.WebControls.Button @__ctrl27;
            System.Web.UI.WebControls.ValidationSummary @__ctrl28;
            System.Web.UI.WebControls.SqlDataSource @__ctrl29;
            System.Web.UI.WebControls.Label @__ctrl30;
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.@form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Copies a span of static markup out of the shared string resource by offset and
            // length; this is why SetStringResourcePointer must run before the tree is built.
            @__parser.AddParsedSubObject(this.@CreateResourceBasedLiteralControl(3093, 531, false));
            @__ctrl1 = this.@__BuildControltxtEName();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Short fragments are ordinary literals carrying whitespace and the table tags that
            // close one cell and open the next.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            @__ctrl2 = this.@__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n                <tr>\r\n                    <td style=\"width: 177px; height: 37px\">\r\n                        员工性别：</td>\r\n                    <td style=\"width: 566px; height: 37px\">\r\n                        "));
            @__ctrl3 = this.@__BuildControldlSex();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(this.@CreateResourceBasedLiteralControl(3624, 448, true));
            @__ctrl4 = this.@__BuildControlImage1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                </tr>\r\n                <tr>\r\n                    <td style=\"width: 177px;\">\r\n                        相片路径：</td>\r\n                    <td style=\"width: 566px;\">\r\n                        "));
            @__ctrl5 = this.@__BuildControlFile1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            @__ctrl6 = this.@__BuildControlbtnGoUp();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n                <tr>\r\n                    <td style=\"width: 177px;\">\r\n                        出生日期：</td>\r\n                    <td style=\"width: 566px;\">\r\n                        "));
            @__ctrl7 = this.@__BuildControltxtEBrith();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("(例:2006-01-01)"));
            @__ctrl8 = this.@__BuildControlRequiredFieldValidator4();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            @__ctrl9 = this.@__BuildControlCompareValidator1();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n                <tr>\r\n                    <td style=\"width: 177px; height: 2px\">\r\n                    学 历：</td>\r\n                    <td style=\"width: 566px; height: 2px\">\r\n                        "));
            @__ctrl10 = this.@__BuildControltxtELearn();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            @__ctrl11 = this.@__BuildControlCustomValidator1();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n                <tr>\r\n                    <td style=\"width: 177px;\">\r\n                        员工职称：</td>\r\n                    <td style=\"width: 566px;\">\r\n                        "));
            @__ctrl12 = this.@__BuildControltxtPost();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            @__ctrl13 = this.@__BuildControlRequiredFieldValidator2();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n                <tr>\r\n                    <td style=\"width: 177px;\">\r\n                        部门：</td>\r\n                    <td style=\"width: 566px;\">\r\n                        "));
            @__ctrl14 = this.@__BuildControldlDept();
            @__parser.AddParsedSubObject(@__ctrl14);
            // SqlDataSource2 renders no markup, so adding it right after dlDept only places it in
            // the same container where dlDept looks it up by ID.
            @__ctrl15 = this.@__BuildControlSqlDataSource2();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(this.@CreateResourceBasedLiteralControl(4072, 262, false));
            @__ctrl16 = this.@__BuildControldlJop();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n                <tr>\r\n                    <td style=\"width: 177px; height: 22px;\">\r\n                        电话：</td>\r\n                    <td style=\"width: 566px; height: 22px;\">\r\n                        "));
            @__ctrl17 = this.@__BuildControltxtTel();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            @__ctrl18 = this.@__BuildControlRequiredFieldValidator5();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            @__ctrl19 = this.@__BuildControlRegularExpressionValidator2();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n                <tr>\r\n                    <td style=\"width: 177px;\">\r\n                        地址：</td>\r\n                    <td style=\"width: 566px;\">\r\n                        "));
            @__ctrl20 = this.@__BuildControltxtAddress();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            @__ctrl21 = this.@__BuildControlRequiredFieldValidator3();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n                <tr>\r\n                    <td style=\"width: 177px;\">\r\n                        E_mail:</td>\r\n                    <td style=\"width: 566px;\">\r\n                        "));
            @__ctrl22 = this.@__BuildControltxtEmail();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            @__ctrl23 = this.@__BuildControlRequiredFieldValidator6();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            @__ctrl24 = this.@__BuildControlRegularExpressionValidator3();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n                <tr>\r\n                    <td style=\"width: 177px;\">\r\n                        状态：</td>\r\n                    <td style=\"width: 566px;\">\r\n                        "));
            @__ctrl25 = this.@__BuildControldlState();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n                <tr>\r\n                    <td style=\"height: 2px\" align=\"center\" colspan=\"2\">\r\n                        "));
            @__ctrl26 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl26);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            @__ctrl27 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl27);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n                <tr>\r\n                    <td align=\"center\" colspan=\"2\" style=\"height: 1px\">\r\n        "));
            @__ctrl28 = this.@__BuildControlValidationSummary1();
            @__parser.AddParsedSubObject(@__ctrl28);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n            "));
            // SqlDataSource1 sits after the table but inside the form, the same naming container
            // as the controls its insert parameters name by ID, which is where those parameters
            // look them up.
            @__ctrl29 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            @__ctrl30 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl30);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    \r\n    </div>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page tree: doctype and html opening, the head, the body opening, form1,
        /// then the closing tags. Everything outside the head and the form is static literal text.
        /// </summary>
        private void @__BuildControlTree(ASP.baseinfo_addemployee_aspx @__ctrl) {
            // Runs before any control is created, so the culture settings are in place for the
            // rest of the request.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and html opening are one literal, declaring the page as XHTML 1.0
            // Transitional.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www." +
                        "w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w" +
                        "3.org/1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n   \r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Called before the page lifecycle starts. The resource pointer is set before the tree is
        /// built because resource-based literals read from it; file dependencies and input
        /// validation are added once the tree exists.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.baseinfo_addemployee_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.baseinfo_addemployee_aspx.@__fileDependencies);
            // Turns on request validation for Form, QueryString and Cookies, so text resembling
            // markup or script typed into any box makes reading the posted values throw instead of
            // reaching the insert.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns one fixed constant for every instance of this page type; nothing is computed per
        /// request.
        /// </summary>
        public override int GetTypeHashCode() {
            return -538737867;
        }
        
        /// <summary>
        /// Hands the request to the base implementation, which runs initialization, the page
        /// events, validation and rendering.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class baseinfo_addemployee_aspx : global::Default3 {
        
        /// <summary>
        /// Job-title list. Like every control field here it is null until FrameworkInitialize
        /// builds the tree, and then it holds the same instance as the tree, so code reading it
        /// sees the posted selection.
        /// </summary>
        protected global::System.Web.UI.WebControls.DropDownList dlJop;
        
        /// <summary>
        /// Department data source that dlDept binds to by ID.
        /// </summary>
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource2;
        
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        
        /// <summary>
        /// Employee-name box; the name insert parameter reads its Text.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox txtEName;
        
        protected global::System.Web.UI.WebControls.DropDownList dlSex;
        
        protected global::System.Web.UI.WebControls.Image Image1;
        
        /// <summary>
        /// HTML file input; unlike the other inputs it is an HtmlControls type, so the uploaded
        /// file is reached through its PostedFile rather than a Text property.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlInputFile File1;
        
        protected global::System.Web.UI.WebControls.Button btnGoUp;
        
        protected global::System.Web.UI.WebControls.TextBox txtEBrith;
        
        protected global::System.Web.UI.WebControls.TextBox txtELearn;
        
        protected global::System.Web.UI.WebControls.TextBox txtPost;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator4;
        
        protected global::System.Web.UI.WebControls.CompareValidator CompareValidator1;
        
        protected global::System.Web.UI.WebControls.CustomValidator CustomValidator1;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
        
        protected global::System.Web.UI.WebControls.DropDownList dlDept;
        
        protected global::System.Web.UI.WebControls.TextBox txtTel;
        
        protected global::System.Web.UI.WebControls.TextBox txtAddress;
        
        protected global::System.Web.UI.WebControls.TextBox txtEmail;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator5;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator6;
        
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator2;
        
        protected global::System.Web.UI.WebControls.DropDownList dlState;
        
        /// <summary>
        /// Save button; its click follows page validation, as set up in its builder.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btnSave;
        
        protected global::System.Web.UI.WebControls.Button btnCancel;
        
        protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
        
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator3;
        
        /// <summary>
        /// Employee data source whose insert parameters read this form's controls and whose update
        /// parameters have no source of their own.
        /// </summary>
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
        
        protected global::System.Web.UI.WebControls.Label Label1;
        
        /// <summary>
        /// The single server form, holding every input, validator, button, the label and both data
        /// sources.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
