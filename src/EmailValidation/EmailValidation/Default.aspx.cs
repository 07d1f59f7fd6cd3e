/*
 * Handles the validate button on the page: it reads the chosen radio option, checks the typed
 * address with an EmailValidator in syntax or network mode, and writes Passed or Failed to the
 * status label.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace EmailValidation
{
    public partial class _default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        protected void btnValidateEmail_Click(object sender, EventArgs e)
        {
            if(radValidatorOption.Text != null)
            {
                // A new validator is made for each click and disposed when the block exits, even
                // if validation throws.
                using (EmailValidation_Library.EmailValidator ev = new EmailValidation_Library.EmailValidator())
                {
                    // Matching is exact and case-sensitive, so any other selected value leaves
                    // lblStatus showing its earlier text.
                    if (radValidatorOption.Text.Equals("Syntax"))
                    {
                        if(ev.ValidateEmail(txtEmailAddress.Text, EmailValidation_Library.ValidationMode.SYNTAX))
                        {
                            lblStatus.Text = "Passed";
                        }
                        else
                            lblStatus.Text = "Failed";
                    }
                    else if(radValidatorOption.Text.Equals("Network"))
                    {
                        // The same raw textbox text goes to network mode, and the result maps to
                        // the same two status strings.
                        if (ev.ValidateEmail(txtEmailAddress.Text, EmailValidation_Library.ValidationMode.NETWORK))
                        {
                            lblStatus.Text = "Passed";
                        }
                        else
                            lblStatus.Text = "Failed";
                    }
                }
            }
        }
    }
}
