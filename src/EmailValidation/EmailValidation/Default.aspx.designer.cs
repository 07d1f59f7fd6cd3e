namespace EmailValidation
{
    public partial class _default
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.ScriptManager scriptAjax;

        protected global::System.Web.UI.UpdatePanel updAjaxUpdatePanel;

        protected global::System.Web.UI.WebControls.RadioButtonList radValidatorOption;

        protected global::System.Web.UI.WebControls.TextBox txtEmailAddress;

        protected global::System.Web.UI.WebControls.Button btnValidateEmail;

        protected global::System.Web.UI.WebControls.Label lblStatus;
    }
}
