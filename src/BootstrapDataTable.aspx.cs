/*
 * Loads every row of tblMembers on each request, postbacks included, and binds the one DataSet to
 * both a Repeater and a GridView, so the two controls show identical data.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

namespace JqueryTab
{
    public class Default : System.Web.UI.Page
    {
        protected HtmlForm form2;
        protected GridView GridView1;
        protected Repeater rptMembers;

        private string ConStr = ConfigurationManager.ConnectionStrings["JqueryTabConnectionString"].ConnectionString;

        protected void Page_Load(object sender, EventArgs e)
        {
            // The adapter opens and closes its own connection from the string.
            SqlDataAdapter adapter = new SqlDataAdapter("Select * From tblMembers", ConStr);
            DataSet ds = new DataSet();
            // With no DataMember set, both controls bind to the DataSet's first table, so the
            // FriendTable name is not needed for binding.
            adapter.Fill(ds, "FriendTable");            

            rptMembers.DataSource = ds;
            rptMembers.DataBind();

            GridView1.DataSource = ds;
            GridView1.DataBind();
        }
    }
}
