/*
 * Lets an administrator view and replace the role memberships of one back-end account. On the
 * first request, Page_Load parses the UserID query value, loads that account through the
 * data-access class and keeps it in ViewState. It then lists every defined role and preselects the
 * roles the account already has. Submitting replaces the account's memberships with the selected
 * roles and returns to the user management page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using QuasaLia.TELLALOR.Management;
using QuasaLia.SyroTra.Management;

public class SystemAdmin_AssignRoles : System.Web.UI.Page
{
    protected Label lblUserName;
    protected ListBox lbRoles;
    protected Button btnSubmit;
    protected Button btnReturn;

    /// <summary>
    /// Stored in ViewState so the loaded account survives postbacks, which lets the submit handler
    /// use it without reading the query string again.
    /// </summary>
    private QuasaLia.SyroTra.Management.Administrators AdminUser
    {
        get
        {
            if (this.ViewState["AdminUser"] != null)
            {
                return (QuasaLia.SyroTra.Management.Administrators)this.ViewState["AdminUser"];
            }
            return null;
        }
        set
        {
            this.ViewState["AdminUser"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Binding only on the first request matters, because rebinding on a postback would rebuild
        // the items and discard the selection the user just made.
        if (!IsPostBack && Request["UserID"] != null)
        {
            int uid = 0;
            if (int.TryParse(Request["UserID"], out uid))
            {
                QuasaLia.TELLALOR.Management.Administrators dal = new QuasaLia.TELLALOR.Management.Administrators();
                QuasaLia.SyroTra.Management.Administrators model = dal.GetModel(uid);
                if (model != null)
                {
                    lblUserName.Text = model.LoginName;
                    AdminUser = model;
                    BindRoles();
                    SetRoles();
                }
            }
        }
    }

    /// <summary>
    /// Must run after BindRoles has filled the list. An item is selected when its text exactly
    /// matches (case-sensitive) one of the account's role names.
    /// </summary>
    private void SetRoles()
    {
        string[] userRoles = Roles.GetRolesForUser(AdminUser.LoginName);
        foreach (ListItem item in lbRoles.Items)
        {
            foreach (string role in userRoles)
            {
                if (item.Text == role)
                {
                    item.Selected = true;
                }
            }
        }
    }

    private void BindRoles()
    {
        lbRoles.DataSource = Roles.GetAllRoles();
        lbRoles.DataBind();
    }
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        List<string> roles = new List<string>();
        foreach (ListItem item in lbRoles.Items)
        {
            if (item.Selected)
            {
                roles.Add(item.Text);
            }
        }
        // Clearing every role first makes the selection an exact replacement; an empty selection
        // leaves the account with no roles.
        Roles.RemoveUserFromRoles(AdminUser.LoginName,Roles.GetRolesForUser(AdminUser.LoginName));
        Roles.AddUserToRoles(AdminUser.LoginName, roles.ToArray());
        Response.Redirect("BackendUserManagement.aspx");
    }
    protected void btnReturn_Click(object sender, EventArgs e)
    {
        Response.Redirect("BackendUserManagement.aspx");
    }
}
