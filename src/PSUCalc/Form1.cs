/*
 * Builds a power-supply wattage calculator out of a tree of rows in a local Jet database. Bind
 * reads the top-level rows and creates, for each one, a chain of combo boxes, hidden text boxes
 * and a check box inside panel1. Picking in a group combo fills the next combo with child rows.
 * Picking a part combo sums that part's current times rail voltage into a hidden per-unit box, and
 * a count combo multiplies it; extra-item check boxes work the same way. Every handler then adds
 * up the hidden "tbb…" boxes into label2, which button1 sends to the web service to list matching
 * products in panel3. Handlers find their controls only by name, so the shared indices in "cb",
 * "tb", "tbb", "tbbb" and "ckb" names are what tie them together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using 功率计算器.Properties;

namespace PSUCalc
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Taken from the process working directory when the class is first used, so the database
        /// file is looked up there rather than next to the executable.
        /// </summary>
        public static string strpath = Directory.GetCurrentDirectory();// 得到当前目录
        /// <summary>
        /// One connection shared by every query in the form; each query opens it just before Fill
        /// and closes it right after, so queries never overlap on it.
        /// </summary>
        OleDbConnection aconn = new OleDbConnection("Provider　=　Microsoft.Jet.OLEDB.4.0;Data Source　=" + strpath + "\\gljc.dll;jet oledb:database password=YOUR_DB_PASSWORD");

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once from Form1_Load; row i of the top-level query becomes screen row i, placed 36
        /// pixels below the previous one (y = 3, 39, 75 …).
        /// </summary>
        public void Bind()//遍历一级目录
        {
            string strSql = "select diyID,diyName,ParentID,sort,grade,photo from hk_diy where parentID=0  order by sort desc";//绑定顶级目录1
            aconn.Open();
            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = new OleDbCommand(strSql, aconn);
            DataSet ds = new DataSet();
            da.Fill(ds);
            aconn.Close();
            // Starting at -33 puts the first row at y = 3 after the first += 36.
            int y = -33;
            int x = 20;
            int num = 0;
            int rowEnd = 0;
            int rowStart = 0;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)//生成一级目录Lable和CheckBox
            {  //一级目录的id
                int fId = Convert.ToInt32(ds.Tables[0].Rows[i][0].ToString());
                y += 36;
                Label lab = new Label();

                // grade is how many combo boxes this row gets. num counts boxes across all rows,
                // rowEnd is the running total of grades and rowStart the total of earlier rows, so
                // k == rowStart marks a row's first box and k + 1 == rowEnd its last. With grades 3
                // then 2, row 0 gets cb0..cb2 and row 1 gets cb3 and cb4.
                int grade = Convert.ToInt32(ds.Tables[0].Rows[i][4].ToString());//当前目录的等级；
                // Exclusive end of this row's combo indices, so the inner loop runs grade times
                // starting from the running count num.
                int boxEnd = grade + num;//当前目录等级+下一目录开始数；
                rowEnd += grade;
                if (i != 0)
                {
                    // After this step rowStart equals num, so the first pass of the inner loop is
                    // always the row's first box.
                    int prevGrade = Convert.ToInt32(ds.Tables[0].Rows[i - 1][4].ToString());
                    rowStart += prevGrade;
                }
                else
                {
                    rowStart = 0;
                }

                // Each box moves 105 pixels right, so the first three sit at x = 147, 252 and 357.
                int h = 20;
                for (int k = num; k < boxEnd; k++)//当级别大于一级时，波形PCB数
                {
                    h += 105;
                    ComboBox cb = new ComboBox();
                    cb.Name = "cb" + k;
                    cb.Location = new Point(22 + h, y);
                    cb.Size = new Size(95, 20);
                    // The row's last box is the count combo. It is moved to a fixed x of 502 and
                    // narrowed, and gets two hidden boxes: tb{k} for per-unit watts and tbb{k} for
                    // this row's total.
                    if (k + 1 == rowEnd)//生成波形个数及功率txt
                    {
                        TextBox tb = new TextBox();
                        tb.Name = "tb" + k;
                        tb.Visible = false;
                        tb.Location = new Point(85 + h, y);
                        tb.Size = new Size(40, 18);
                        this.panel1.Controls.Add(tb);
                        TextBox tbb = new TextBox();
                        // Starts at "0" because every total int.Parses all tbb boxes, including
                        // rows nobody has touched yet.
                        tbb.Text = "0";
                        tbb.Name = "tbb" + k;
                        tbb.Visible = false;
                        tbb.Location = new Point(135 + h, y);
                        tbb.Size = new Size(40, 20);
                        this.panel1.Controls.Add(tbb);
                        cb.Location = new Point(502, y);
                        cb.Size = new Size(40, 20);
                        cb.SelectionChangeCommitted += new EventHandler(countCb_SelectionChangeCommitted);
                        // The item index equals the count, so the count handler uses SelectedIndex
                        // directly as the multiplier (0 to 5).
                        cb.Items.Insert(0, "0个");
                        cb.Items.Insert(1, "1个");
                        cb.Items.Insert(2, "2个");
                        cb.Items.Insert(3, "3个");
                        cb.Items.Insert(4, "4个");
                        cb.Items.Insert(5, "5个");
                    }
                    else
                    {
                        // The second-to-last box picks the part; its handler works on the controls
                        // at index k + 1, which is this row's count combo.
                        if (k + 2 == rowEnd)//三级目录
                        {

                                                       
                            cb.SelectionChangeCommitted += new EventHandler(partCb_SelectionChangeCommitted);
                        }

                        else
                        {
                            // Any earlier box is a group combo whose selection refills cb{k + 1}
                            // with that choice's children.
                            cb.SelectionChangeCommitted += new EventHandler(groupCb_SelectionChangeCommitted);
                        }

                    }

                    // Only a row's first box is bound from the database here; later boxes get data
                    // when the box before them is picked.
                    if (k == rowStart)////关联二级目录
                    {
                        DataSet ds1 = getds(fId);

                        DataTable dt = ds1.Tables[0];
                        // A placeholder row with id -1 is put at index 0, so picking it later
                        // sends -1 as the id to the next query.
                        DataRow dr = dt.NewRow();
                        dr["diyName"] = "请选择";
                        dr["diyID"] = -1;
                        dt.Rows.InsertAt(dr, 0);
                        cb.DataSource = dt;

                        cb.DisplayMember = "diyName";
                        cb.ValueMember = "diyID";
                    }
                    panel1.Controls.Add(cb);
                    num++;

                }

                //生成title的checkbox
                CheckBox ckb = new CheckBox();
                ckb.Name = "ckb" + i;
                ckb.Size = new Size(20, 15);
                ckb.Location = new Point(0, y);
                // The first six top-level rows (i = 0..5) are always counted: their check box is
                // hidden and checked, and their label sits at x = 80 on the row.
                if (i <= 5)//鼠标
                {
                    ckb.Visible = false;
                    ckb.Checked = true;
                    lab.Text = ds.Tables[0].Rows[i]["diyName"].ToString();
                    lab.Location = new Point(80, 5 + y);
                    lab.Size = new Size(45, 20);
                }

                else if (i > 5)
                {
                    // Rows from index 6 on are optional extras with a visible check box and a
                    // hidden tbbb{i} box, starting at "0", that holds their watts.
                    ckb.CheckedChanged += new EventHandler(ckb_CheckedChanged);
                    TextBox tbbb = new TextBox();
                    tbbb.Name = "tbbb" + i;
                    tbbb.Visible = false;
                    tbbb.Text = "0";
                    tbbb.Size = new Size(40, 20);
                    tbbb.Location = new Point(100, y);
                    this.panel1.Controls.Add(tbbb);
                    // x grows by 120 per extra, so rows 6..9 fill four columns at y = 238 (for
                    // example, i = 6 puts the label at 68). Row 10 has x = 620, and subtracting
                    // 480 puts it back in the first column on the y = 268 line.
                    if (i < 10)
                    {
                        x += 120;
                        lab.Size = new Size(100, 20);
                        lab.Text = ds.Tables[0].Rows[i]["diyName"].ToString();
                        lab.Location = new Point(-72 + x, 238);
                        ckb.Location = new Point(-92 + x, 238);
                    }

                    else
                    {
                        x += 120;
                        lab.Size = new Size(100, 20);
                        lab.Text = ds.Tables[0].Rows[i]["diyName"].ToString();
                        lab.Location = new Point(-72 + x - 480, 268);
                        ckb.Location = new Point(-92 + x - 480, 268);
                    }

                }
                // The name is the label's own ToString() text followed by i.
                lab.Name = lab + i.ToString();
                panel1.Controls.Add(lab);
                panel1.Controls.Add(ckb);
               
                
            }
        }

        //计算周边数据库
        protected DataSet getds(int parentId)
        {
         
            // OLE DB matches "?" parameters by position, so the single AddWithValue below binds
            // parentId whatever name it is given.
            string sql = "select * from hk_diy where parentID=?";

            aconn.Open();
            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = new OleDbCommand(sql, aconn);
            da.SelectCommand.Parameters.AddWithValue("?", parentId);
            DataSet ds = new DataSet();
            da.Fill(ds);
            aconn.Close();
            return ds;
        }

        //计算第一个添加按钮
        private void ckb_CheckedChanged(object sender, EventArgs e)//计算存在数据库中的类型功率
        {
            // Re-runs the same ordered top-level query as Bind so that the check box index maps
            // back to the same row; the two queries must keep the same sort.
            string strSql = "select diyID,diyName,ParentID,sort,grade,photo from hk_diy where parentID=0  order by sort desc";//绑定顶级目录1
            aconn.Open();
            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = new OleDbCommand(strSql, aconn);
            DataSet ds = new DataSet();
            da.Fill(ds);
            aconn.Close();
            CheckBox ckb = sender as CheckBox;
            string name = ckb.Name;
            // Dropping the "ckb" prefix leaves the row index i, which is also the suffix of this
            // row's tbbb box.
            string index = name.Remove(0, 3);
            int row = int.Parse(index);


            // The top row's own id is looked up as diyID in the diy table, whose rows each carry
            // one paramName/paramValue pair.
            int parentId = Convert.ToInt32(ds.Tables[0].Rows[row][0].ToString());//id 
            string strSql1 = "select * from diy where diyID=?";//绑定三级目录下信息
            aconn.Open();
            OleDbDataAdapter da1 = new OleDbDataAdapter();
            da1.SelectCommand = new OleDbCommand(strSql1, aconn);
            da1.SelectCommand.Parameters.AddWithValue("?", parentId);
            DataSet ds1 = new DataSet();
            da1.Fill(ds1);
            aconn.Close();
            int watts = 0;

            // Each parameter with a positive value adds value × rail voltage, rounded per row by
            // Convert.ToInt32. For example, +12V1 at 2.5 gives 30 and +3.3V at 1.5 gives 4.95,
            // which rounds to 5, for 35 W in all. Rail names outside the switch keep volts at 0
            // and add nothing.
            for (int types = 0; types < ds1.Tables[0].Rows.Count; types++)//循环PCB文本框为功率
            {
                if (double.Parse(ds1.Tables[0].Rows[types]["paramValue"].ToString()) > 0)
                {
                    double volts = 0;
                    switch (ds1.Tables[0].Rows[types]["paramName"].ToString())
                    {
                        case "+12V1": volts = 12; break;
                        case "+12V2": volts = 12; break;
                        case "+5V": volts = 5; break;
                        case "+3.3V": volts = 3.3; break;
                        default: break;
                    }
                    int sum = Convert.ToInt32(double.Parse(ds1.Tables[0].Rows[types]["paramValue"].ToString()) * volts);
                    watts += sum;
                }
            }
            // Find searches the whole form recursively; [0] relies on Bind having created exactly
            // the matching tbbb box.
            TextBox tb1 = (TextBox)this.Controls.Find("tbbb" + index, true)[0];
            tb1.Text = watts.ToString();


            // tb1 was updated before this loop, so total already includes this extra's watts.
            int total = 0;

            foreach (Control ctr in this.panel1.Controls)
            {
                if (ctr is TextBox)
                {
                    TextBox txt = (TextBox)ctr;
                    // The "tbb" prefix matches both the row totals tbb{k} and the extras tbbb{i},
                    // but not the per-unit tb{k} boxes.
                    if (txt.Name.Substring(0, 3) == "tbb")
                    {
                        total += int.Parse(txt.Text);
                    }



                }
            }
            //计算选中后的数字


            if (ckb.Checked == true)
            {
                // Checked: the sum already holds this extra's new watts.
                label2.Text = total + "W";

            }
            else
            {
                // Clearing tb1 only affects later totals; this total was summed with watts still in
                // it, hence the subtraction.
                tb1.Text = "0";
                label2.Text = (total - watts) + "W";


            }
        }

        //计算第二个添加按钮
        private void countCb_SelectionChangeCommitted(object sender, EventArgs e)//关联三级目录的功率连接
        {
            // The selected index is the count because items "0个" to "5个" were inserted in order.
            int count = ((ComboBox)sender).SelectedIndex;
            ComboBox c = sender as ComboBox;
            string name = c.Name;
            // Dropping the "cb" prefix leaves k, which is shared with tb{k} and tbb{k}.
            string index = name.Remove(0, 2);


            TextBox tb1 = (TextBox)this.Controls.Find("tb" + index, true)[0];


            TextBox tb2 = (TextBox)this.Controls.Find("tbb" + index, true)[0];
            int unitWatts = 0;
            // tb{k} stays empty until a part is picked in this row, so a count chosen first
            // multiplies 0 W.
            if (tb1.Text == "")
            {
                unitWatts = 0;
            }
            else
            {
                unitWatts = int.Parse(tb1.Text);

            }
            // A 45 W part with "3个" selected gives 135 in tbb{k}.
            int sum = unitWatts * count;
            tb2.Text = sum.ToString();

            int total = 0;

            foreach (Control ctr in this.panel1.Controls)
            {
                if (ctr is TextBox)
                {
                    TextBox txt = (TextBox)ctr;
                    if (txt.Name.Substring(0, 3) == "tbb")
                    {
                        total += int.Parse(txt.Text);
                    }
                }

            }

            label2.Text = total + "W";
        }



        //计算第三个添加按钮
        private void partCb_SelectionChangeCommitted(object sender/*：备用触发对象*/, EventArgs e)
        {

            // SelectedValue is the picked row's diyID, or -1 for the placeholder row.
            int diyId = Convert.ToInt32(((ComboBox)sender).SelectedValue.ToString());


            ComboBox c = sender as ComboBox;
            string name = c.Name;
            string index = name.Remove(0, 2);//当前combox的第三位
            // By Bind's layout, the part combo is always followed by its row's count combo, so k +
            // 1 names that combo's tb, tbb and cb.
            int next = int.Parse(index) + 1;

            //定义comboxz
            TextBox tb1 = (TextBox)this.Controls.Find("tb" + next, true)[0];

            TextBox tb2 = (TextBox)this.Controls.Find("tbb" + next, true)[0];

            ComboBox countCb = (ComboBox)this.Controls.Find("cb" + next, true)[0];


            string strSql1 = "select * from diy where diyID=?";//绑定三级目录下信息
            aconn.Open();
            OleDbDataAdapter da1 = new OleDbDataAdapter();
            da1.SelectCommand = new OleDbCommand(strSql1, aconn);
            da1.SelectCommand.Parameters.AddWithValue("?", diyId);
            DataSet ds1 = new DataSet();
            da1.Fill(ds1);
            aconn.Close();
            int watts = 0;

            // Same per-rail sum as for extras: each positive paramValue times 12, 5 or 3.3 by rail
            // name, rounded per row.
            for (int types = 0; types < ds1.Tables[0].Rows.Count; types++)//循环PCB文本框为功率
            {
                if (double.Parse(ds1.Tables[0].Rows[types]["paramValue"].ToString()) > 0)
                {
                    double volts = 0;
                    switch (ds1.Tables[0].Rows[types]["paramName"].ToString())
                    {
                        case "+12V1": volts = 12; break;
                        case "+12V2": volts = 12; break;
                        case "+5V": volts = 5; break;
                        case "+3.3V": volts = 3.3; break;
                        default: break;
                    }
                    int sum = Convert.ToInt32(double.Parse(ds1.Tables[0].Rows[types]["paramValue"].ToString()) * volts);
                    watts += sum;
                }

            }



            tb1.Text = watts.ToString();

            int count;
            // With no count picked yet, the part counts once; otherwise the index is used as is,
            // so "0个" gives 0.
            if (countCb.SelectedIndex == -1)
            {
                count = 1;
            }
            else
            {
                count = countCb.SelectedIndex;
            }


            // For example, a 60 W part with "2个" selected stores 120 in tbb; tb keeps the 60 for
            // later count changes.
            tb2.Text = (count * watts).ToString();

            //计算选中后的数字


            int total = 0;

            foreach (Control ctr in this.panel1.Controls)
            {
                if (ctr is TextBox)
                {
                    TextBox txt = (TextBox)ctr;
                    if (txt.Name.Substring(0, 3) == "tbb")
                    {
                        total += int.Parse(txt.Text);
                    }
                }

            }

            label2.Text = total + "W";


        }


        //计算第四个添加按钮
        private void groupCb_SelectionChangeCommitted(object sender/*：备用触发对象*/, EventArgs e)
        {

            int diyId = Convert.ToInt32(((ComboBox)sender).SelectedValue.ToString());


            ComboBox c = sender as ComboBox;
            string name = c.Name;
            string index = name.Remove(0, 2);//当前combox的第三位
            // The following combo in the same chain, found as "cb" plus k + 1.
            int next = int.Parse(index) + 1;//当前combox的第一位




            //定义comboxz


            ComboBox nextCb = (ComboBox)this.Controls.Find(name.Substring(0, 2) + next, true)[0];




            //二层

            DataSet ds1 = getds(diyId);

            DataTable dt = ds1.Tables[0];
            DataRow dr = dt.NewRow();
            dr["diyName"] = "请选择";
            dr["diyID"] = -1;
            dt.Rows.InsertAt(dr, 0);
            nextCb.DataSource = dt;

            nextCb.DisplayMember = "diyName";
            nextCb.ValueMember = "diyID";

        }

        //关于打开指定页面
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Marking the link visited switches it to VisitedLinkColor.
            this.linkLabel1.LinkVisited = true;
            // Process.Start with a URL opens it in the system's default handler.
            System.Diagnostics.Process.Start("http://www.talvera.com");
        }



        private void Form1_Load(object sender, EventArgs e)
        {
            // Bind builds the calculator rows, ipBind fills the dealer list in panel4, and Bindxjb
            // fills panel3 with a default product list that button1 later replaces.
            Bind();
            ipBind();
            Bindxjb();//调用小桔pb
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.linkLabel2.LinkVisited = true;
            System.Diagnostics.Process.Start("http://www.talvera.com/Support/pwcount.aspx");
        }

        //点击选电源。
        private void button1_Click(object sender, EventArgs e)
        {
            // Clears the previous product list so repeated clicks don't stack controls.
            panel3.Controls.Clear();
             // Strips the "W" suffix from the total; the initial "0" has none and passes through
             // unchanged.
             string watts = label2.Text.Replace("W", "");

            功率计算器.com.talvera.www.WebService webs= new 功率计算器.com.talvera.www.WebService();

            DataSet ds =webs.prodtj(watts);
            // x grows by 90 per item: items 0 and 1 go on the top line at x = 11 and 101, and
            // items 2 and 3 go at x = 15 and 105 on the line at y = 121. Items after that keep
            // moving right along the second line.
            int x = -85;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                x += 90;

                PictureBox spb=new PictureBox ();   
                // WaitOnLoad with Load() downloads each picture synchronously, so the UI waits for
                // every image before the loop continues.
                spb.WaitOnLoad = true;
                spb.ImageLocation = "http://www.talvera.com/Files/product/smallPic/" + ds.Tables[0].Rows[i]["ProdSmallPhoto"].ToString();//小图
                spb.Load(); 
                spb.SizeMode = PictureBoxSizeMode.Zoom;
                spb.Location=new Point (6+x,0);

                if (i > 1)
                {
                    spb.Location = new Point(-170 + x, 121); 
                }
                spb.Size=new Size(85,85);
                spb.Name="pb"+i.ToString();

                panel3.Controls.Add(spb);

                LinkLabel lbb = new LinkLabel();
                // The product page address with the id from column 0 is stored as link data on the
                // first 10 characters; lb_LinkClicked opens it.
                lbb.Links.Add(0, 10, "http://www.talvera.com/Product/Productmore.aspx?id=" + ds.Tables[0].Rows[i][0].ToString()); // 把相应的链接数据存储到LinkData中

                lbb.LinkClicked += new LinkLabelLinkClickedEventHandler(lb_LinkClicked); // 注册链接点击事件的响应函数
                lbb.LinkBehavior = LinkBehavior.NeverUnderline;
                lbb.LinkColor = Color.FromArgb(0, 102, 204);

                lbb.Location=new Point(30+x,85);
                if (i > 1)
                {
                    lbb.Location = new Point(-156 + x, 206);
                }
                lbb.Size=new Size(60 ,40);
                // Shows the product name, with column 2 in parentheses on a second line.
                lbb.Text = ds.Tables[0].Rows[i]["ProdName"].ToString() + "\r\n(" + ds.Tables[0].Rows[i][2].ToString() + ")";
                panel3.Controls.Add(lbb);
            }
        }
        /// <summary>
        /// Shared by product and dealer links; it opens whatever string was stored as the clicked
        /// link's data.
        /// </summary>
        private void lb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
                System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
        }

        protected void ipBind()
        {
            功率计算器.com.talvera.www.WebService web=new 功率计算器.com.talvera.www.WebService();
            DataSet ids = web.getaddress();
            // Uses the first cell of the first row as the address text, so the returned table must
            // have at least one row.
            string iaddress=ids.Tables[0].Rows [0][0].ToString();
            // The text before "省" is used as the region only when the marker sits past index 1;
            // otherwise province stays empty.
            int l = iaddress.IndexOf("省");
            string province = "";
            if (l > 1)
            {
                province=iaddress.Substring(0,l).Trim();
            }

           
            int y = -20;
           
            // The province may be empty here, and it is passed to the service as is.
            DataSet corp = web.getprvice(province);
           
            // Each dealer gets a link 25 pixels below the previous one, starting at y = 5.
            for (int x = 0; x < corp.Tables[0].Rows.Count;x++)
            {
                    y += 25;

                    LinkLabel lk = new LinkLabel();
                    // Every dealer link stores the same fixed page address, whatever the row.
                    lk.Links.Add(0, 10, "http://www.talvera.com/Support/Wheretobuy3.aspx?id=31"); // 把相应的链接数据存储到LinkData中

                     lk.LinkClicked += new LinkLabelLinkClickedEventHandler(lb_LinkClicked); // 注册链接点击事件的响应函数
                    lk.LinkBehavior = LinkBehavior.NeverUnderline;
                     lk.LinkColor = Color.FromArgb(0, 102, 204);
                     lk.Location = new Point(0, y);
                    lk.Size = new Size(196, 20);
                    lk.Text = corp.Tables[0].Rows[x]["corp"].ToString();
                    panel4.Controls.Add(lk);
               
                    // Each link gets its own ToolTip showing the address and phone number on two
                    // lines.
                    ToolTip tp = new ToolTip();
                    string tip = corp.Tables[0].Rows[x]["address"].ToString() + "\r\n" + corp.Tables[0].Rows[x]["tel"].ToString();
                    tp.SetToolTip(lk, tip);

                  

            }

        }

        protected void Bindxjb()
        {

            // Uses the same two-line layout as button1_Click, but the service call takes no
            // wattage and each label shows only the product name.
            panel3.Controls.Clear();
            功率计算器.com.talvera.www.WebService webs = new 功率计算器.com.talvera.www.WebService();

            DataSet ds = webs.prodtj1();

            int x = -85;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                x += 90;

                PictureBox spb = new PictureBox();
                spb.WaitOnLoad = true;
                spb.ImageLocation = "http://www.talvera.com/Files/product/smallPic/" + ds.Tables[0].Rows[i]["ProdSmallPhoto"].ToString();//小图
                spb.Load();
                spb.SizeMode = PictureBoxSizeMode.Zoom;
                spb.Location = new Point(6 + x, 0);

                if (i > 1)
                {
                    spb.Location = new Point(-170 + x, 121);
                }
                spb.Size = new Size(85, 85);
                spb.Name = "pb" + i.ToString();

                panel3.Controls.Add(spb);

                LinkLabel lbb = new LinkLabel();
                lbb.Links.Add(0, 10, "http://www.talvera.com/Product/Productmore.aspx?id=" + ds.Tables[0].Rows[i][0].ToString()); // 把相应的链接数据存储到LinkData中

                lbb.LinkClicked += new LinkLabelLinkClickedEventHandler(lb_LinkClicked); // 注册链接点击事件的响应函数
                lbb.LinkBehavior = LinkBehavior.NeverUnderline;
                lbb.LinkColor = Color.FromArgb(0, 102, 204);

                lbb.Location = new Point(30 + x, 85);
                if (i > 1)
                {
                    lbb.Location = new Point(-156 + x, 206);
                }
                lbb.Size = new Size(60, 40);
                lbb.Text = ds.Tables[0].Rows[i]["ProdName"].ToString();
                panel3.Controls.Add(lbb);
            }
        }

    }
}
