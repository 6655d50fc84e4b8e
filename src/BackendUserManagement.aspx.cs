/*
 * Backs an admin page that lists backend administrators in a grid and edits them in place. Row
 * commands carry the administrator id as their argument. Each loads that record through the shared
 * data-access object, changes one field, saves it and rebinds the grid. When the create-user
 * wizard finishes, the new account's record is looked up by user name to store its phone number.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Web.SessionState;

using QuasaLia.WADAL.Management;
using QuasaLia.WAModel.Management;
using QuasaLia.WAModel.Common;
using QuasaLia.WACommon.Security;
public partial class SystemAdmin_BackendUserManagement : System.Web.UI.Page, IRequiresSessionState
{
    private QuasaLia.WADAL.Management.Administrators dalAdmins = new QuasaLia.WADAL.Management.Administrators();
    protected void Page_Load(object sender, EventArgs e)
    {
        // The grid is bound only on first load; each handler below rebinds it after its change.
        if (!IsPostBack)
        {
            BindAdministrators();
        }
    }

    private void BindAdministrators()
    {
        // GetList is called with an empty filter, and only the first table of the returned set
        // feeds the grid.
        DataTable dt = dalAdmins.GetList(string.Empty).Tables[0];
        this.gvBackendUserList.DataSource = dt.DefaultView;
        this.gvBackendUserList.DataBind();
    }
    protected void gvBackendUserList_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        #region 更新用户状态
        if (e.CommandName == "SetStatus")
        {
            int uid = int.Parse(e.CommandArgument.ToString());
            QuasaLia.WAModel.Management.Administrators admin = dalAdmins.GetModel(uid);
            // The status toggles: Normal becomes Inactive, and any other value, Inactive included,
            // becomes Normal.
            if (admin.Status.Equals(UserStatus.Normal.ToString()))
            {
                admin.Status = UserStatus.Inactive.ToString();
            }
            else
            {
                admin.Status = UserStatus.Normal.ToString();
            }
            dalAdmins.Update(admin);
            BindAdministrators();
        }
        #endregion

        #region 重置密码
        if (e.CommandName == "ResetPassword")
        {
            int uid = int.Parse(e.CommandArgument.ToString());
            QuasaLia.WAModel.Management.Administrators admin = dalAdmins.GetModel(uid);
            MD5Encryptor encObj = new MD5Encryptor();
            // The DefaultPassword app setting is hashed with MD5, so the stored value is the hash,
            // not the plain text.
            admin.Password = encObj.MD5HashFromString(ConfigurationManager.AppSettings["DefaultPassword"].ToString());
            dalAdmins.Update(admin);
            BindAdministrators();
        }
        #endregion
    }

    protected void CreateUserWizard1_FinishButtonClick(object sender, WizardNavigationEventArgs e)
    {
        // The record is fetched by the wizard's user name.
        QuasaLia.WAModel.Management.Administrators model = dalAdmins.GetModel(CreateUserWizard1.UserName);
        model.Phone = txtPhone.Text.Trim();
        dalAdmins.Update(model);
        BindAdministrators();
    }
}
