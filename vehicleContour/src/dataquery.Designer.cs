using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SYS_MODEL;

namespace vehicleContour
{
    public partial class dataquery : Form
    {
        private string judgeLbData(int abserrorvalue, double relativeerrorvalue, bool isjudge, string cx)
        {
            if (!isjudge)
            {
                return "";
            }
            abserrorvalue = Math.Abs(abserrorvalue);
            relativeerrorvalue = Math.Abs(relativeerrorvalue);
            bool absOk = true;
            bool relativeOk = true;
            bool isAbsAndRelative;
            bool absEnable;
            bool relativeEnable;
            if (cx == "车辆年检")
            {
                if (abserrorvalue > Form1.judgeconfigdata.lbAbsErrorValue) absOk = false;
                if (relativeerrorvalue > Form1.judgeconfigdata.lbRelativeErrorValue) relativeOk = false;
                isAbsAndRelative = Form1.judgeconfigdata.lbIsAbsAndRelative;
                absEnable = Form1.judgeconfigdata.lbAbsErrorEnable;
                relativeEnable = Form1.judgeconfigdata.lbRelativeErrorEnable;
            }
            else
            {
                if (abserrorvalue > Form1.judgeconfigdata.xclbAbsErrorValue) absOk = false;
                if (relativeerrorvalue > Form1.judgeconfigdata.xclbRelativeErrorValue) relativeOk = false;
                isAbsAndRelative = Form1.judgeconfigdata.xclbIsAbsAndRelative;
                absEnable = Form1.judgeconfigdata.xclbAbsErrorEnable;
                relativeEnable = Form1.judgeconfigdata.xclbRelativeErrorEnable;
            }
            if (absEnable && relativeEnable)
            {
                bool ok = isAbsAndRelative ? (absOk & relativeOk) : (absOk | relativeOk);
                return ok ? "合格" : "不合格";
            }
            else if (!absEnable && relativeEnable)
            {
                return relativeOk ? "合格" : "不合格";
            }
            else if (absEnable && !relativeEnable)
            {
                return absOk ? "合格" : "不合格";
            }
            return "合格";
        }

        private void buttonGcZpj_Click(object sender, EventArgs e)
        {
        }

        private void dataquery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift && e.Control && e.KeyCode == Keys.M)
            {
                buttonManulTest.Visible = !buttonManulTest.Visible;
            }
            if (e.Shift && e.Control && e.KeyCode == Keys.N)
            {
                textBoxManualLength.ReadOnly = false;
                textBoxManualWidth.ReadOnly = false;
                textBoxManualHeight.ReadOnly = false;
                textBoxManualLeftLb.ReadOnly = false;
                textBoxManualRightLb.ReadOnly = false;
                textBoxManualZj1.ReadOnly = false;
                textBoxManualZj2.ReadOnly = false;
                textBoxManualZj3.ReadOnly = false;
                textBoxManualZj4.ReadOnly = false;
                textBoxManulZbzl.ReadOnly = false;
            }
            if (panelManual.Visible)
            {
                if (e.KeyCode == Keys.Left)
                {
                    button5_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Right)
                {
                    button6_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Up)
                {
                    button10_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Down)
                {
                    button9_Click(sender, e);
                }
            }
        }

        private void comboBoxManualItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            init_imagedataManual();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            panelManual.Visible = false;
        }

        private void imageBoxManual_MouseDown(object sender, MouseEventArgs e)
        {
            Point mousePoint = ((Control)imageBoxManual).PointToClient(Control.MousePosition);
            if (radioButtonLength.Checked)
            {
                selectIndex = mousePoint.X < 500 ? 0 : 1;
                ref_imagedataManual(0);
            }
            else if (radioButtonWidth.Checked)
            {
                selectIndex = mousePoint.Y < 200 ? 0 : 1;
                ref_imagedataManual(1);
            }
            else
            {
                selectIndex = mousePoint.Y < 200 ? 0 : 1;
                ref_imagedataManual(2);
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            if (radioButtonLength.Checked)
            {
                if (selectIndex == 0) manualLengthleft--; else manualLengthright--;
                ref_imagedataManual(0);
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            if (radioButtonLength.Checked)
            {
                if (selectIndex == 0) manualLengthleft++; else manualLengthright++;
                ref_imagedataManual(0);
            }
        }

        private void button10_Click(object sender, EventArgs e)
        {
            if (radioButtonWidth.Checked)
            {
                if (selectIndex == 0) manualWidthTop--; else manualWidthbottom--;
                ref_imagedataManual(1);
            }
            else if (radioButtonHeight.Checked)
            {
                if (selectIndex == 0) manualHeightTop--; else manulHeightbottom--;
                ref_imagedataManual(2);
            }
        }

        private void button9_Click(object sender, EventArgs e)
        {
            if (radioButtonWidth.Checked)
            {
                if (selectIndex == 0) manualWidthTop++; else manualWidthbottom++;
                ref_imagedataManual(1);
            }
            else if (radioButtonHeight.Checked)
            {
                if (selectIndex == 0) manualHeightTop++; else manulHeightbottom++;
                ref_imagedataManual(2);
            }
        }

        private void saveManualData(recordModel model)
        {
            try
            {
                bool allPass = true;
                double lengthError = 0d;
                double lengthErrorPercent = 0d;
                double widthError = 0d;
                double widthErrorPercent = 0d;
                double heightError = 0d;
                double heightErrorPercent = 0d;
                string lengthResult = "";
                string widthResult = "";
                string heightResult = "";
                recordModel record = model;
                record.LENGTH = textBoxLength.Text;
                record.WIDTH = textBoxWidth.Text;
                record.HEIGHT = textBoxHeight.Text;
                if (textBoxLengthBz.Text != "")
                {
                    lengthError = int.Parse(textBoxLength.Text) - int.Parse(textBoxLengthBz.Text);
                    lengthErrorPercent = Math.Round(lengthError * 100d / (int.Parse(textBoxLengthBz.Text) * 1d), 1);
                    if (Form1.judgeconfigdata.JudgeMethod == 0)
                        lengthResult = judgeData((int)lengthError, lengthErrorPercent, Form1.judgeconfigdata.Length, record.YL1);
                    else
                        lengthResult = judgeLengthData((int)lengthError, int.Parse(record.YL7));
                    if (lengthResult == "不合格") allPass = false;
                }
                if (textBoxWidthBz.Text != "")
                {
                    widthError = int.Parse(textBoxWidth.Text) - int.Parse(textBoxWidthBz.Text);
                    widthErrorPercent = Math.Round(widthError * 100d / (int.Parse(textBoxWidthBz.Text) * 1d), 1);
                    if (Form1.judgeconfigdata.JudgeMethod == 0)
                        widthResult = judgeData((int)widthError, widthErrorPercent, Form1.judgeconfigdata.Width, record.YL1);
                    else
                        widthResult = judgeWidthData((int)widthError, int.Parse(record.YL7));
                    if (widthResult == "不合格") allPass = false;
                }
                if (textBoxHeightBz.Text != "")
                {
                    heightError = int.Parse(textBoxHeight.Text) - int.Parse(textBoxHeightBz.Text);
                    heightErrorPercent = Math.Round(heightError * 100d / (int.Parse(textBoxHeightBz.Text) * 1d), 1);
                    if (Form1.judgeconfigdata.JudgeMethod == 0)
                        heightResult = judgeData((int)heightError, heightErrorPercent, Form1.judgeconfigdata.Height, record.YL1);
                    else
                        heightResult = judgeHeightData((int)heightError, int.Parse(record.YL7));
                    if (heightResult == "不合格") allPass = false;
                }
                if (!textBoxZBZLMAU.ReadOnly)
                {
                    try
                    {
                        record.ZCZBZL = textBoxZBZLMAU.Text;
                        int mass = int.Parse(textBoxZBZLMAU.Text);
                        // "/" means no declared mass: the mass is kept with no judgement.
                        if (textBoxZBZLBZ.Text != "/")
                        {
                            double massError = mass - int.Parse(textBoxZBZLBZ.Text);
                            double massErrorPercent = Math.Round(massError * 100d / (int.Parse(textBoxZBZLBZ.Text) * 1d), 1);
                            string massResult = judgeZzData((int)massError, massErrorPercent, true, record.CLLX);
                            record.GCZBZL = massError + "(" + massErrorPercent + "%);" + massResult;
                        }
                    }
                    catch
                    {
                        record.ZCZBZL = "";
                        record.QYCZBZL = "";
                        record.GCZBZL = ";";
                        throw;
                    }
                }
                if (!textBoxZj.ReadOnly)
                {
                    int wheelbase = int.Parse(textBoxZj.Text);
                    int standardWheelbase = 0;
                    string[] zjParts = record.YL4.Split(';')[1].Split('/');
                    if (!(zjParts.Length > 5))
                    {
                        if (textBoxZj.Text != zjParts[0])
                        {
                            if (int.TryParse(zjParts[0], out standardWheelbase))
                            {
                                double zjError = wheelbase - standardWheelbase;
                                double zjErrorPercent = Math.Round(zjError * 100d / (standardWheelbase * 1d), 1);
                                string zjResult = judgeZjData((int)zjError, zjErrorPercent, true, record.CLLX);
                                record.YL4 = wheelbase.ToString() + "///;" + standardWheelbase + "///;" + ((int)zjError).ToString() + "(" + zjErrorPercent.ToString() + "%)///;" + zjResult;
                            }
                            else
                            {
                                record.YL4 = wheelbase.ToString() + "///;///;///;";
                            }
                        }
                    }
                    else
                    {
                        if (textBoxZj.Text != zjParts[5])
                        {
                            if (int.TryParse(zjParts[5], out standardWheelbase))
                            {
                                double zjError = wheelbase - standardWheelbase;
                                double zjErrorPercent = Math.Round(zjError * 100d / (standardWheelbase * 1d), 1);
                                string zjResult = judgeZjData((int)zjError, zjErrorPercent, true, record.CLLX);
                                record.YL4 = "/////" + wheelbase.ToString() + ";/////" + standardWheelbase + ";/////" + ((int)zjError).ToString() + "(" + zjErrorPercent.ToString() + "%);" + zjResult;
                            }
                            else
                            {
                                record.YL4 = "/////" + wheelbase.ToString() + ";/////;/////;";
                            }
                        }
                    }
                }
                record.LENGTHWC = lengthError.ToString() + "(" + lengthErrorPercent.ToString() + "%)";
                record.WIDTHWC = widthError + "(" + widthErrorPercent.ToString() + "%)";
                record.HEIGHTWC = heightError + "(" + heightErrorPercent + "%)";
                record.LENGTHPD = lengthResult;
                record.WIDTHPD = widthResult;
                record.HEIGHTPD = heightResult;
                if (model.YL1 == "车辆年检")
                {
                    if (Form1.judgeconfigdata.Lbheight && record.LBPD == "不合格") allPass = false;
                    if (Form1.judgeconfigdata.Zj && record.YL4.Split(';')[3] == "不合格") allPass = false;
                    if (Form1.judgeconfigdata.Hxlength && record.HXLENGTHPD == "不合格") allPass = false;
                    if (Form1.judgeconfigdata.Hxwidth && record.HXWIDTHPD == "不合格") allPass = false;
                    if (Form1.judgeconfigdata.Hxheight && record.HXHEIGHTPD == "不合格") allPass = false;
                    if (Form1.judgeconfigdata.Zz && record.GCZBZL.Split(';')[1] == "不合格") allPass = false;
                }
                else
                {
                    if (Form1.judgeconfigdata.xcLbheight && record.LBPD == "不合格") allPass = false;
                    if (Form1.judgeconfigdata.xcZj && record.YL4.Split(';')[3] == "不合格") allPass = false;
                    if (Form1.judgeconfigdata.xcHxlength && record.HXLENGTHPD == "不合格") allPass = false;
                    if (Form1.judgeconfigdata.xcHxwidth && record.HXWIDTHPD == "不合格") allPass = false;
                    if (Form1.judgeconfigdata.xcHxheight && record.HXHEIGHTPD == "不合格") allPass = false;
                    if (Form1.judgeconfigdata.xcZz && record.GCZBZL.Split(';')[1] == "不合格") allPass = false;
                }
                record.PDJG = allPass ? "合格" : "不合格";
                nowData = record.LENGTH + "|" + record.WIDTH + "|" + record.HEIGHT;
                if (Form1.vcmlogin.saveCarDetect(record))
                {
                    Form1.vcmlogin.saveModifyRecord(DateTime.Now.ToString("yyyyMMddHHmmssfff") + "mr", record.CLHP + ";" + preData + ";" + nowData + ";" + modifyreason, modifyuser, DateTime.Now, record.LSH);
                    MessageBox.Show("保存成功");
                }
                else
                {
                    MessageBox.Show("保存失败,请检查数据是否正确");
                }
            }
            catch
            {
                MessageBox.Show("保存失败,数据格式有误");
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (textBoxReason.Text == "")
            {
                MessageBox.Show("请输入修改原因", "提示");
            }
            else if (textBoxReason.Text.Contains(";"))
            {
                MessageBox.Show("修改原因中不能包含符号\";\"", "提示");
            }
            else if (comboBoxUserName.Text == "")
            {
                MessageBox.Show("请输入操作人员", "提示");
            }
            else if (Form1.vcmlogin.checkUserIsAlive(comboBoxUserName.Text, textBoxPassword.Text) == "-2")
            {
                MessageBox.Show("密码不正确或者用户名不存在", "提示");
            }
            else
            {
                modifyreason = textBoxReason.Text;
                modifyuser = comboBoxUserName.Text;
                recordModel record = Form1.vcmlogin.getCarInfatDetectListByCLID(selectedid);
                string cllxName = record.CLLX.Split('_')[1];
                cllxModel cllx = Form1.vcmlogin.getCllxContentByName(cllxName);
                saveManualData(record);
                buttonCheckInHistory_Click(sender, e);
            }
        }

        private void radioButtonLength_CheckedChanged(object sender, EventArgs e)
        {
            init_imagedataManual();
        }

        private void radioButtonHeight_CheckedChanged(object sender, EventArgs e)
        {
            init_imagedataManual();
        }

        private void radioButtonWidth_CheckedChanged(object sender, EventArgs e)
        {
            init_imagedataManual();
        }

        private void saveResultToFile(recordModel recordmodel)
        {
            configIni.testResult result = new configIni.testResult();
            string[] zjValues = recordmodel.YL4.Split(';')[0].Split('/');
            result.OutlookID = recordmodel.CLID;
            result.Lenth = recordmodel.LENGTH;
            result.Width = recordmodel.WIDTH;
            result.Height = recordmodel.HEIGHT;
            result.Leftheaderheight = recordmodel.LBLEFT;
            result.Rightheaderheight = recordmodel.LBRIGHT;
            result.Zj1 = zjValues[0];
            result.Zj2 = zjValues[1];
            result.Zj3 = zjValues[2];
            result.Zj4 = zjValues[3];
            if (!(zjValues.Length < 6)) result.Totalzj = zjValues[5];
            result.Vanlenght = recordmodel.HXLENGTH;
            result.Vanwidth = recordmodel.HXWIDTH;
            result.Vanheight = recordmodel.HXHEIGHT;
            result.Mass = recordmodel.ZCZBZL;
            result.Lengthpd = recordmodel.LENGTHPD;
            result.Widthpd = recordmodel.WIDTHPD;
            result.Heightpd = recordmodel.HEIGHTPD;
            result.Headerpd = recordmodel.LBPD;
            result.Zjpd = recordmodel.YL4.Split(';')[3];
            result.Masspd = recordmodel.GCZBZL.Split(';')[1];
            result.Totalpd = recordmodel.PDJG;
            result.TestTime = recordmodel.JCSJ.ToString("yyyy-MM-dd HH:mm:ss");
            Form1.carinfinicontrol.writeTestResult(result);
            Form1.vcmlogin.setUploadSuccess(recordmodel.CLID, "Y");
            MessageBox.Show("上传成功");
        }

        private void buttonPicture_Click(object sender, EventArgs e)
        {
            if (selectID[0] != "")
            {
                recordModel record = Form1.vcmlogin.getCarInfatDetectListByCLID(selectID[0]);
                string cllxName = record.CLLX.Split('_')[1];
                cllxModel cllx = Form1.vcmlogin.getCllxContentByName(cllxName);
                IMAGEModel image = Form1.vcmlogin.getImageDirByLSH(record.LSH);
                if (image.LSH == "-2")
                {
                    MessageBox.Show("没有查询到照片", "提示!");
                }
                else
                {
                    string errorImage = Application.StartupPath + "\\tempjpeg\\errorimage.jpg";
                    string frontPath;
                    if (image.IMAGEFRONTDIR != "")
                    {
                        if (File.Exists(Application.StartupPath + image.IMAGEFRONTDIR.Remove(0, 1)))
                            frontPath = Application.StartupPath + image.IMAGEFRONTDIR.Remove(0, 1);
                        else
                            frontPath = errorImage;
                    }
                    else
                    {
                        frontPath = errorImage;
                    }
                    string backPath;
                    if (image.IMAGEBACKDIR != "")
                    {
                        if (File.Exists(Application.StartupPath + image.IMAGEBACKDIR.Remove(0, 1)))
                            backPath = Application.StartupPath + image.IMAGEBACKDIR.Remove(0, 1);
                        else
                            backPath = errorImage;
                    }
                    else
                    {
                        backPath = errorImage;
                    }
                    panelPicture.Location = childLocation;
                    panelPicture.Size = new Size(800, 500);
                    // PictureBox loads its ImageLocation through WebClient, which MONO_IOMAP does not
                    // map: the paths are given with '/', which Windows takes as well.
                    pictureBoxFront.ImageLocation = frontPath.Replace('\\', '/');
                    pictureBoxBack.ImageLocation = backPath.Replace('\\', '/');
                    panelPicture.Visible = true;
                }
            }
        }

        private void buttonHiddenPicture_Click(object sender, EventArgs e)
        {
            panelPicture.Visible = false;
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGrid_waitcar.Rows.Count > 0)
            {
                if (selectID[0] != "")
                {
                    try
                    {
                        recordModel record = Form1.vcmlogin.getCarInfatDetectListByCLID(selectID[0]);
                        string cllxName = record.CLLX.Split('_')[1];
                        cllxModel cllx = Form1.vcmlogin.getCllxContentByName(cllxName);
                        IMAGEModel image = Form1.vcmlogin.getImageDirByLSH(record.LSH);
                        Form1.vcmlogin.deleteCarDetectbyCLID(selectID[0]);
                        Form1.vcmlogin.deleteImagebyLSH(image.LSH);
                        buttonCheckInHistory_Click(sender, e);
                        MessageBox.Show("删除成功");
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            panelModifyRecord.Visible = false;
        }

        private void fillModifyRecords(DataTable records)
        {
            foreach (DataRow source in records.Rows)
            {
                DataRow row = dtrecord_wait.NewRow();
                string[] content = source["modifycontent"].ToString().Split(';');
                row["ID"] = source["ID"].ToString();
                row["车牌号"] = content[0];
                row["原始数据"] = content[1];
                row["当前数据"] = content[2];
                row["修改原因"] = content[3];
                row["操作人员"] = source["username"].ToString();
                row["修改时间"] = DateTime.Parse(source["modifytime"].ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                row["检测编号"] = source["LSH"].ToString();
                dtrecord_wait.Rows.Add(row);
            }
            ref_zt = false;
            dataGridViewModifyRecord.DataSource = dtrecord_wait;
            dataGridViewModifyRecord.FirstDisplayedScrollingRowIndex = Carwait_Scroll;
            dataGridViewModifyRecord.Sort(dataGridViewModifyRecord.Columns["修改时间"], ListSortDirection.Descending);
            ref_zt = true;
        }

        private void button8_Click(object sender, EventArgs e)
        {
            try
            {
                dtrecord_wait.Rows.Clear();
                DataTable records = Form1.vcmlogin.getAllModifyRecord(dateTimeStart.Value, dateTimeEnd.Value).Tables[0];
                if (records != null)
                {
                    fillModifyRecords(records);
                }
                panelModifyRecord.Location = childLocation;
                panelModifyRecord.Size = new Size(800, 500);
                panelModifyRecord.Visible = true;
            }
            catch (Exception)
            {
            }
        }

        private void 查看修改记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGrid_waitcar.Rows.Count > 0)
                {
                    if (selectID[0] != "")
                    {
                        recordModel record = Form1.vcmlogin.getCarInfatDetectListByCLID(selectID[0]);
                        dtrecord_wait.Rows.Clear();
                        if (record.LSH != "-2")
                        {
                            DataTable records = Form1.vcmlogin.getAllModifyRecord(record.LSH).Tables[0];
                            if (records != null)
                            {
                                fillModifyRecords(records);
                            }
                        }
                    }
                }
                panelModifyRecord.Location = childLocation;
                panelModifyRecord.Size = new Size(800, 500);
                panelModifyRecord.Visible = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimeStart = new System.Windows.Forms.DateTimePicker();
            this.label35 = new System.Windows.Forms.Label();
            this.dateTimeEnd = new System.Windows.Forms.DateTimePicker();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxPlateAtWait = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxCz = new System.Windows.Forms.TextBox();
            this.radioButtonSy = new System.Windows.Forms.RadioButton();
            this.radioButtonHg = new System.Windows.Forms.RadioButton();
            this.radioButtonBhg = new System.Windows.Forms.RadioButton();
            this.buttonCheckInHistory = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonPicture = new System.Windows.Forms.Button();
            this.buttonContour3D = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.dataGrid_waitcar = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看修改记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标记为已缴费ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel结果数据 = new System.Windows.Forms.GroupBox();
            this.buttonSaveData = new System.Windows.Forms.Button();
            this.buttonManulTest = new System.Windows.Forms.Button();
            this.buttonCancelData = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxManualLength = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.textBoxLengthBz = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxLENGTHPD = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxManualWidth = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.textBoxWidthBz = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxWIDTHPD = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxManualHeight = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.textBoxHeightBz = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxHEIGHTPD = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxManualLeftLb = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.textBoxLbbz = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.textBoxLBPD = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxManualRightLb = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.textBoxLbbz2 = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxManualZj1 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.textBoxZJ1BZ = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.textBoxZJPD = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxManualZj2 = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.textBoxZJ2BZ = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxManualZj3 = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.textBoxZJ3BZ = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxManualZj4 = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.textBoxZJ4BZ = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxManulZbzl = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.textBoxZBZLBZ = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.textBoxZBZLPD = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBoxHxlength = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBoxHxwidth = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBoxHxheight = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.panelManual = new System.Windows.Forms.Panel();
            this.imageBoxManual = new Emgu.CV.UI.ImageBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButtonLength = new System.Windows.Forms.RadioButton();
            this.radioButtonWidth = new System.Windows.Forms.RadioButton();
            this.radioButtonHeight = new System.Windows.Forms.RadioButton();
            this.button10 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.textBoxLength = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxWidth = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBoxHeight = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBoxZj = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxZBZLMAU = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxReason = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.comboBoxUserName = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.panelPicture = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pictureBoxFront = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pictureBoxBack = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.buttonHiddenPicture = new System.Windows.Forms.Button();
            this.panelModifyRecord = new System.Windows.Forms.Panel();
            this.dataGridViewModifyRecord = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid_waitcar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageBoxManual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFront)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewModifyRecord)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel结果数据.SuspendLayout();
            this.panelManual.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panelPicture.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelModifyRecord.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // panel1
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dateTimeStart);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.dateTimeEnd);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.textBoxPlateAtWait);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.textBoxCz);
            this.panel1.Controls.Add(this.radioButtonSy);
            this.panel1.Controls.Add(this.radioButtonHg);
            this.panel1.Controls.Add(this.radioButtonBhg);
            this.panel1.Controls.Add(this.buttonCheckInHistory);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.buttonPrint);
            this.panel1.Controls.Add(this.buttonPicture);
            this.panel1.Controls.Add(this.buttonContour3D);
            this.panel1.Controls.Add(this.button8);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Name = "panel1";
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(1000, 80);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 16);
            this.label1.Name = "label1";
            this.label1.Text = "检测时间";
            this.dateTimeStart.Location = new System.Drawing.Point(75, 12);
            this.dateTimeStart.Name = "dateTimeStart";
            this.dateTimeStart.Size = new System.Drawing.Size(170, 25);
            this.dateTimeStart.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimeStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeStart.Value = System.DateTime.Today;
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(250, 16);
            this.label35.Name = "label35";
            this.label35.Text = "至";
            this.label35.Click += new System.EventHandler(this.label35_Click);
            this.dateTimeEnd.Location = new System.Drawing.Point(272, 12);
            this.dateTimeEnd.Name = "dateTimeEnd";
            this.dateTimeEnd.Size = new System.Drawing.Size(170, 25);
            this.dateTimeEnd.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeEnd.Value = System.DateTime.Today.AddDays(1).AddSeconds(-1);
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(455, 16);
            this.label21.Name = "label21";
            this.label21.Text = "车牌号";
            this.textBoxPlateAtWait.Location = new System.Drawing.Point(510, 12);
            this.textBoxPlateAtWait.Name = "textBoxPlateAtWait";
            this.textBoxPlateAtWait.Size = new System.Drawing.Size(100, 25);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(620, 16);
            this.label2.Name = "label2";
            this.label2.Text = "车主";
            this.textBoxCz.Location = new System.Drawing.Point(660, 12);
            this.textBoxCz.Name = "textBoxCz";
            this.textBoxCz.Size = new System.Drawing.Size(120, 25);
            this.radioButtonSy.Location = new System.Drawing.Point(8, 46);
            this.radioButtonSy.Name = "radioButtonSy";
            this.radioButtonSy.Size = new System.Drawing.Size(60, 24);
            this.radioButtonSy.Text = "所有";
            this.radioButtonHg.Location = new System.Drawing.Point(70, 46);
            this.radioButtonHg.Name = "radioButtonHg";
            this.radioButtonHg.Size = new System.Drawing.Size(60, 24);
            this.radioButtonHg.Text = "合格";
            this.radioButtonBhg.Location = new System.Drawing.Point(132, 46);
            this.radioButtonBhg.Name = "radioButtonBhg";
            this.radioButtonBhg.Size = new System.Drawing.Size(70, 24);
            this.radioButtonBhg.Text = "不合格";
            this.buttonCheckInHistory.Location = new System.Drawing.Point(210, 42);
            this.buttonCheckInHistory.Name = "buttonCheckInHistory";
            this.buttonCheckInHistory.Size = new System.Drawing.Size(80, 30);
            this.buttonCheckInHistory.Text = "查询";
            this.buttonCheckInHistory.Click += new System.EventHandler(this.buttonCheckInHistory_Click);
            this.button1.Location = new System.Drawing.Point(295, 42);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 30);
            this.button1.Text = "预览";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.buttonPrint.Location = new System.Drawing.Point(380, 42);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(80, 30);
            this.buttonPrint.Text = "打印";
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            this.buttonPicture.Location = new System.Drawing.Point(465, 42);
            this.buttonPicture.Name = "buttonPicture";
            this.buttonPicture.Size = new System.Drawing.Size(80, 30);
            this.buttonPicture.Text = "查看照片";
            this.buttonPicture.Click += new System.EventHandler(this.buttonPicture_Click);
            this.buttonContour3D.Location = new System.Drawing.Point(550, 42);
            this.buttonContour3D.Name = "buttonContour3D";
            this.buttonContour3D.Size = new System.Drawing.Size(80, 30);
            this.buttonContour3D.Text = "三维轮廓";
            this.button8.Location = new System.Drawing.Point(635, 42);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(80, 30);
            this.button8.Text = "修改记录";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            this.button2.Location = new System.Drawing.Point(720, 42);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 30);
            this.button2.Text = "关闭";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.dataGrid_waitcar.Name = "dataGrid_waitcar";
            this.dataGrid_waitcar.AllowUserToAddRows = false;
            this.dataGrid_waitcar.AllowUserToDeleteRows = false;
            this.dataGrid_waitcar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGrid_waitcar.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGrid_waitcar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid_waitcar.ReadOnly = true;
            this.dataGrid_waitcar.RowHeadersVisible = false;
            this.dataGrid_waitcar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid_waitcar.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.dataGrid_waitcar.DoubleClick += new System.EventHandler(this.dataGrid_waitcar_DoubleClick);
            // contextMenuStrip1
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem,
            this.查看修改记录ToolStripMenuItem,
            this.标记为已缴费ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            this.查看修改记录ToolStripMenuItem.Name = "查看修改记录ToolStripMenuItem";
            this.查看修改记录ToolStripMenuItem.Text = "查看修改记录";
            this.查看修改记录ToolStripMenuItem.Click += new System.EventHandler(this.查看修改记录ToolStripMenuItem_Click);
            this.标记为已缴费ToolStripMenuItem.Name = "标记为已缴费ToolStripMenuItem";
            this.标记为已缴费ToolStripMenuItem.Text = "标记为已缴费";
            // panel8
            this.panel8.Controls.Add(this.panel结果数据);
            this.panel8.Controls.Add(this.buttonSaveData);
            this.panel8.Controls.Add(this.buttonManulTest);
            this.panel8.Controls.Add(this.buttonCancelData);
            this.panel8.Location = new System.Drawing.Point(240, 100);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(520, 500);
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Visible = false;
            // panel结果数据
            this.panel结果数据.Controls.Add(this.label3);
            this.panel结果数据.Controls.Add(this.label4);
            this.panel结果数据.Controls.Add(this.label5);
            this.panel结果数据.Controls.Add(this.label6);
            this.panel结果数据.Controls.Add(this.textBoxManualLength);
            this.panel结果数据.Controls.Add(this.label47);
            this.panel结果数据.Controls.Add(this.textBoxLengthBz);
            this.panel结果数据.Controls.Add(this.label16);
            this.panel结果数据.Controls.Add(this.textBoxLENGTHPD);
            this.panel结果数据.Controls.Add(this.label7);
            this.panel结果数据.Controls.Add(this.textBoxManualWidth);
            this.panel结果数据.Controls.Add(this.label48);
            this.panel结果数据.Controls.Add(this.textBoxWidthBz);
            this.panel结果数据.Controls.Add(this.label17);
            this.panel结果数据.Controls.Add(this.textBoxWIDTHPD);
            this.panel结果数据.Controls.Add(this.label8);
            this.panel结果数据.Controls.Add(this.textBoxManualHeight);
            this.panel结果数据.Controls.Add(this.label49);
            this.panel结果数据.Controls.Add(this.textBoxHeightBz);
            this.panel结果数据.Controls.Add(this.label18);
            this.panel结果数据.Controls.Add(this.textBoxHEIGHTPD);
            this.panel结果数据.Controls.Add(this.label9);
            this.panel结果数据.Controls.Add(this.textBoxManualLeftLb);
            this.panel结果数据.Controls.Add(this.label50);
            this.panel结果数据.Controls.Add(this.textBoxLbbz);
            this.panel结果数据.Controls.Add(this.label57);
            this.panel结果数据.Controls.Add(this.textBoxLBPD);
            this.panel结果数据.Controls.Add(this.label10);
            this.panel结果数据.Controls.Add(this.textBoxManualRightLb);
            this.panel结果数据.Controls.Add(this.label51);
            this.panel结果数据.Controls.Add(this.textBoxLbbz2);
            this.panel结果数据.Controls.Add(this.label58);
            this.panel结果数据.Controls.Add(this.label11);
            this.panel结果数据.Controls.Add(this.textBoxManualZj1);
            this.panel结果数据.Controls.Add(this.label52);
            this.panel结果数据.Controls.Add(this.textBoxZJ1BZ);
            this.panel结果数据.Controls.Add(this.label59);
            this.panel结果数据.Controls.Add(this.textBoxZJPD);
            this.panel结果数据.Controls.Add(this.label12);
            this.panel结果数据.Controls.Add(this.textBoxManualZj2);
            this.panel结果数据.Controls.Add(this.label53);
            this.panel结果数据.Controls.Add(this.textBoxZJ2BZ);
            this.panel结果数据.Controls.Add(this.label60);
            this.panel结果数据.Controls.Add(this.label13);
            this.panel结果数据.Controls.Add(this.textBoxManualZj3);
            this.panel结果数据.Controls.Add(this.label54);
            this.panel结果数据.Controls.Add(this.textBoxZJ3BZ);
            this.panel结果数据.Controls.Add(this.label61);
            this.panel结果数据.Controls.Add(this.label14);
            this.panel结果数据.Controls.Add(this.textBoxManualZj4);
            this.panel结果数据.Controls.Add(this.label55);
            this.panel结果数据.Controls.Add(this.textBoxZJ4BZ);
            this.panel结果数据.Controls.Add(this.label62);
            this.panel结果数据.Controls.Add(this.label15);
            this.panel结果数据.Controls.Add(this.textBoxManulZbzl);
            this.panel结果数据.Controls.Add(this.label56);
            this.panel结果数据.Controls.Add(this.textBoxZBZLBZ);
            this.panel结果数据.Controls.Add(this.label64);
            this.panel结果数据.Controls.Add(this.textBoxZBZLPD);
            this.panel结果数据.Controls.Add(this.label32);
            this.panel结果数据.Controls.Add(this.textBoxHxlength);
            this.panel结果数据.Controls.Add(this.label31);
            this.panel结果数据.Controls.Add(this.textBoxHxwidth);
            this.panel结果数据.Controls.Add(this.label30);
            this.panel结果数据.Controls.Add(this.textBoxHxheight);
            this.panel结果数据.Controls.Add(this.label33);
            this.panel结果数据.Location = new System.Drawing.Point(5, 5);
            this.panel结果数据.Name = "panel结果数据";
            this.panel结果数据.Size = new System.Drawing.Size(508, 440);
            this.panel结果数据.Text = "检测结果数据";
            this.buttonSaveData.Location = new System.Drawing.Point(60, 455);
            this.buttonSaveData.Name = "buttonSaveData";
            this.buttonSaveData.Size = new System.Drawing.Size(100, 32);
            this.buttonSaveData.Text = "保存";
            this.buttonSaveData.Click += new System.EventHandler(this.buttonSaveData_Click);
            this.buttonManulTest.Location = new System.Drawing.Point(200, 455);
            this.buttonManulTest.Name = "buttonManulTest";
            this.buttonManulTest.Size = new System.Drawing.Size(100, 32);
            this.buttonManulTest.Text = "人工测量";
            this.buttonManulTest.Visible = false;
            this.buttonManulTest.Click += new System.EventHandler(this.buttonManulTest_Click);
            this.buttonCancelData.Location = new System.Drawing.Point(340, 455);
            this.buttonCancelData.Name = "buttonCancelData";
            this.buttonCancelData.Size = new System.Drawing.Size(100, 32);
            this.buttonCancelData.Text = "关闭";
            this.buttonCancelData.Click += new System.EventHandler(this.buttonCancelData_Click);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(110, 22);
            this.label3.Name = "label3";
            this.label3.Text = "实测值";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(250, 22);
            this.label4.Name = "label4";
            this.label4.Text = "标准值";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(390, 22);
            this.label5.Name = "label5";
            this.label5.Text = "判定";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 49);
            this.label6.Name = "label6";
            this.label6.Text = "长度";
            this.textBoxManualLength.Location = new System.Drawing.Point(110, 45);
            this.textBoxManualLength.Name = "textBoxManualLength";
            this.textBoxManualLength.Size = new System.Drawing.Size(80, 23);
            this.textBoxManualLength.ReadOnly = true;
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(195, 49);
            this.label47.Name = "label47";
            this.label47.Text = "mm";
            this.textBoxLengthBz.Location = new System.Drawing.Point(250, 45);
            this.textBoxLengthBz.Name = "textBoxLengthBz";
            this.textBoxLengthBz.Size = new System.Drawing.Size(80, 23);
            this.textBoxLengthBz.ReadOnly = true;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(335, 49);
            this.label16.Name = "label16";
            this.label16.Text = "mm";
            this.textBoxLENGTHPD.Location = new System.Drawing.Point(390, 45);
            this.textBoxLENGTHPD.Name = "textBoxLENGTHPD";
            this.textBoxLENGTHPD.Size = new System.Drawing.Size(80, 23);
            this.textBoxLENGTHPD.ReadOnly = true;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 79);
            this.label7.Name = "label7";
            this.label7.Text = "宽度";
            this.textBoxManualWidth.Location = new System.Drawing.Point(110, 75);
            this.textBoxManualWidth.Name = "textBoxManualWidth";
            this.textBoxManualWidth.Size = new System.Drawing.Size(80, 23);
            this.textBoxManualWidth.ReadOnly = true;
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(195, 79);
            this.label48.Name = "label48";
            this.label48.Text = "mm";
            this.textBoxWidthBz.Location = new System.Drawing.Point(250, 75);
            this.textBoxWidthBz.Name = "textBoxWidthBz";
            this.textBoxWidthBz.Size = new System.Drawing.Size(80, 23);
            this.textBoxWidthBz.ReadOnly = true;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(335, 79);
            this.label17.Name = "label17";
            this.label17.Text = "mm";
            this.textBoxWIDTHPD.Location = new System.Drawing.Point(390, 75);
            this.textBoxWIDTHPD.Name = "textBoxWIDTHPD";
            this.textBoxWIDTHPD.Size = new System.Drawing.Size(80, 23);
            this.textBoxWIDTHPD.ReadOnly = true;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 109);
            this.label8.Name = "label8";
            this.label8.Text = "高度";
            this.textBoxManualHeight.Location = new System.Drawing.Point(110, 105);
            this.textBoxManualHeight.Name = "textBoxManualHeight";
            this.textBoxManualHeight.Size = new System.Drawing.Size(80, 23);
            this.textBoxManualHeight.ReadOnly = true;
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(195, 109);
            this.label49.Name = "label49";
            this.label49.Text = "mm";
            this.textBoxHeightBz.Location = new System.Drawing.Point(250, 105);
            this.textBoxHeightBz.Name = "textBoxHeightBz";
            this.textBoxHeightBz.Size = new System.Drawing.Size(80, 23);
            this.textBoxHeightBz.ReadOnly = true;
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(335, 109);
            this.label18.Name = "label18";
            this.label18.Text = "mm";
            this.textBoxHEIGHTPD.Location = new System.Drawing.Point(390, 105);
            this.textBoxHEIGHTPD.Name = "textBoxHEIGHTPD";
            this.textBoxHEIGHTPD.Size = new System.Drawing.Size(80, 23);
            this.textBoxHEIGHTPD.ReadOnly = true;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 139);
            this.label9.Name = "label9";
            this.label9.Text = "左栏板高";
            this.textBoxManualLeftLb.Location = new System.Drawing.Point(110, 135);
            this.textBoxManualLeftLb.Name = "textBoxManualLeftLb";
            this.textBoxManualLeftLb.Size = new System.Drawing.Size(80, 23);
            this.textBoxManualLeftLb.ReadOnly = true;
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(195, 139);
            this.label50.Name = "label50";
            this.label50.Text = "mm";
            this.textBoxLbbz.Location = new System.Drawing.Point(250, 135);
            this.textBoxLbbz.Name = "textBoxLbbz";
            this.textBoxLbbz.Size = new System.Drawing.Size(80, 23);
            this.textBoxLbbz.ReadOnly = true;
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(335, 139);
            this.label57.Name = "label57";
            this.label57.Text = "mm";
            this.textBoxLBPD.Location = new System.Drawing.Point(390, 135);
            this.textBoxLBPD.Name = "textBoxLBPD";
            this.textBoxLBPD.Size = new System.Drawing.Size(80, 23);
            this.textBoxLBPD.ReadOnly = true;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 169);
            this.label10.Name = "label10";
            this.label10.Text = "右栏板高";
            this.textBoxManualRightLb.Location = new System.Drawing.Point(110, 165);
            this.textBoxManualRightLb.Name = "textBoxManualRightLb";
            this.textBoxManualRightLb.Size = new System.Drawing.Size(80, 23);
            this.textBoxManualRightLb.ReadOnly = true;
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(195, 169);
            this.label51.Name = "label51";
            this.label51.Text = "mm";
            this.textBoxLbbz2.Location = new System.Drawing.Point(250, 165);
            this.textBoxLbbz2.Name = "textBoxLbbz2";
            this.textBoxLbbz2.Size = new System.Drawing.Size(80, 23);
            this.textBoxLbbz2.ReadOnly = true;
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(335, 169);
            this.label58.Name = "label58";
            this.label58.Text = "mm";
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 199);
            this.label11.Name = "label11";
            this.label11.Text = "轴距1";
            this.textBoxManualZj1.Location = new System.Drawing.Point(110, 195);
            this.textBoxManualZj1.Name = "textBoxManualZj1";
            this.textBoxManualZj1.Size = new System.Drawing.Size(80, 23);
            this.textBoxManualZj1.ReadOnly = true;
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(195, 199);
            this.label52.Name = "label52";
            this.label52.Text = "mm";
            this.textBoxZJ1BZ.Location = new System.Drawing.Point(250, 195);
            this.textBoxZJ1BZ.Name = "textBoxZJ1BZ";
            this.textBoxZJ1BZ.Size = new System.Drawing.Size(80, 23);
            this.textBoxZJ1BZ.ReadOnly = true;
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(335, 199);
            this.label59.Name = "label59";
            this.label59.Text = "mm";
            this.textBoxZJPD.Location = new System.Drawing.Point(390, 195);
            this.textBoxZJPD.Name = "textBoxZJPD";
            this.textBoxZJPD.Size = new System.Drawing.Size(80, 23);
            this.textBoxZJPD.ReadOnly = true;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 229);
            this.label12.Name = "label12";
            this.label12.Text = "轴距2";
            this.textBoxManualZj2.Location = new System.Drawing.Point(110, 225);
            this.textBoxManualZj2.Name = "textBoxManualZj2";
            this.textBoxManualZj2.Size = new System.Drawing.Size(80, 23);
            this.textBoxManualZj2.ReadOnly = true;
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(195, 229);
            this.label53.Name = "label53";
            this.label53.Text = "mm";
            this.textBoxZJ2BZ.Location = new System.Drawing.Point(250, 225);
            this.textBoxZJ2BZ.Name = "textBoxZJ2BZ";
            this.textBoxZJ2BZ.Size = new System.Drawing.Size(80, 23);
            this.textBoxZJ2BZ.ReadOnly = true;
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(335, 229);
            this.label60.Name = "label60";
            this.label60.Text = "mm";
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 259);
            this.label13.Name = "label13";
            this.label13.Text = "轴距3";
            this.textBoxManualZj3.Location = new System.Drawing.Point(110, 255);
            this.textBoxManualZj3.Name = "textBoxManualZj3";
            this.textBoxManualZj3.Size = new System.Drawing.Size(80, 23);
            this.textBoxManualZj3.ReadOnly = true;
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(195, 259);
            this.label54.Name = "label54";
            this.label54.Text = "mm";
            this.textBoxZJ3BZ.Location = new System.Drawing.Point(250, 255);
            this.textBoxZJ3BZ.Name = "textBoxZJ3BZ";
            this.textBoxZJ3BZ.Size = new System.Drawing.Size(80, 23);
            this.textBoxZJ3BZ.ReadOnly = true;
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(335, 259);
            this.label61.Name = "label61";
            this.label61.Text = "mm";
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 289);
            this.label14.Name = "label14";
            this.label14.Text = "轴距4";
            this.textBoxManualZj4.Location = new System.Drawing.Point(110, 285);
            this.textBoxManualZj4.Name = "textBoxManualZj4";
            this.textBoxManualZj4.Size = new System.Drawing.Size(80, 23);
            this.textBoxManualZj4.ReadOnly = true;
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(195, 289);
            this.label55.Name = "label55";
            this.label55.Text = "mm";
            this.textBoxZJ4BZ.Location = new System.Drawing.Point(250, 285);
            this.textBoxZJ4BZ.Name = "textBoxZJ4BZ";
            this.textBoxZJ4BZ.Size = new System.Drawing.Size(80, 23);
            this.textBoxZJ4BZ.ReadOnly = true;
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(335, 289);
            this.label62.Name = "label62";
            this.label62.Text = "mm";
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 319);
            this.label15.Name = "label15";
            this.label15.Text = "整备质量";
            this.textBoxManulZbzl.Location = new System.Drawing.Point(110, 315);
            this.textBoxManulZbzl.Name = "textBoxManulZbzl";
            this.textBoxManulZbzl.Size = new System.Drawing.Size(80, 23);
            this.textBoxManulZbzl.ReadOnly = true;
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(195, 319);
            this.label56.Name = "label56";
            this.label56.Text = "kg";
            this.textBoxZBZLBZ.Location = new System.Drawing.Point(250, 315);
            this.textBoxZBZLBZ.Name = "textBoxZBZLBZ";
            this.textBoxZBZLBZ.Size = new System.Drawing.Size(80, 23);
            this.textBoxZBZLBZ.ReadOnly = true;
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(335, 319);
            this.label64.Name = "label64";
            this.label64.Text = "kg";
            this.textBoxZBZLPD.Location = new System.Drawing.Point(390, 315);
            this.textBoxZBZLPD.Name = "textBoxZBZLPD";
            this.textBoxZBZLPD.Size = new System.Drawing.Size(80, 23);
            this.textBoxZBZLPD.ReadOnly = true;
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 349);
            this.label32.Name = "label32";
            this.label32.Text = "货箱长度";
            this.textBoxHxlength.Location = new System.Drawing.Point(110, 345);
            this.textBoxHxlength.Name = "textBoxHxlength";
            this.textBoxHxlength.Size = new System.Drawing.Size(80, 23);
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 379);
            this.label31.Name = "label31";
            this.label31.Text = "货箱宽度";
            this.textBoxHxwidth.Location = new System.Drawing.Point(110, 375);
            this.textBoxHxwidth.Name = "textBoxHxwidth";
            this.textBoxHxwidth.Size = new System.Drawing.Size(80, 23);
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 409);
            this.label30.Name = "label30";
            this.label30.Text = "货箱高度";
            this.textBoxHxheight.Location = new System.Drawing.Point(110, 405);
            this.textBoxHxheight.Name = "textBoxHxheight";
            this.textBoxHxheight.Size = new System.Drawing.Size(80, 23);
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(250, 379);
            this.label33.Name = "label33";
            this.label33.Text = "货箱尺寸单位:mm";
            // panelManual
            this.panelManual.Controls.Add(this.imageBoxManual);
            this.panelManual.Controls.Add(this.groupBox4);
            this.panelManual.Controls.Add(this.button10);
            this.panelManual.Controls.Add(this.button5);
            this.panelManual.Controls.Add(this.button6);
            this.panelManual.Controls.Add(this.button9);
            this.panelManual.Controls.Add(this.label24);
            this.panelManual.Controls.Add(this.textBoxLength);
            this.panelManual.Controls.Add(this.label23);
            this.panelManual.Controls.Add(this.textBoxWidth);
            this.panelManual.Controls.Add(this.label22);
            this.panelManual.Controls.Add(this.textBoxHeight);
            this.panelManual.Controls.Add(this.label25);
            this.panelManual.Controls.Add(this.textBoxZj);
            this.panelManual.Controls.Add(this.label19);
            this.panelManual.Controls.Add(this.textBoxZBZLMAU);
            this.panelManual.Controls.Add(this.label26);
            this.panelManual.Controls.Add(this.textBoxReason);
            this.panelManual.Controls.Add(this.label27);
            this.panelManual.Controls.Add(this.comboBoxUserName);
            this.panelManual.Controls.Add(this.label28);
            this.panelManual.Controls.Add(this.textBoxPassword);
            this.panelManual.Controls.Add(this.button3);
            this.panelManual.Controls.Add(this.button4);
            this.panelManual.Location = new System.Drawing.Point(39, 100);
            this.panelManual.Name = "panelManual";
            this.panelManual.Size = new System.Drawing.Size(1002, 515);
            this.panelManual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelManual.Visible = false;
            this.imageBoxManual.Location = new System.Drawing.Point(0, 0);
            this.imageBoxManual.Name = "imageBoxManual";
            this.imageBoxManual.Size = new System.Drawing.Size(1000, 400);
            this.imageBoxManual.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imageBoxManual_MouseDown);
            // groupBox4
            this.groupBox4.Controls.Add(this.radioButtonLength);
            this.groupBox4.Controls.Add(this.radioButtonWidth);
            this.groupBox4.Controls.Add(this.radioButtonHeight);
            this.groupBox4.Location = new System.Drawing.Point(5, 410);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(220, 50);
            this.groupBox4.Text = "测量项目";
            this.radioButtonLength.Location = new System.Drawing.Point(10, 20);
            this.radioButtonLength.Name = "radioButtonLength";
            this.radioButtonLength.Size = new System.Drawing.Size(65, 24);
            this.radioButtonLength.Text = "长度";
            this.radioButtonLength.CheckedChanged += new System.EventHandler(this.radioButtonLength_CheckedChanged);
            this.radioButtonWidth.Location = new System.Drawing.Point(80, 20);
            this.radioButtonWidth.Name = "radioButtonWidth";
            this.radioButtonWidth.Size = new System.Drawing.Size(65, 24);
            this.radioButtonWidth.Text = "宽度";
            this.radioButtonWidth.CheckedChanged += new System.EventHandler(this.radioButtonWidth_CheckedChanged);
            this.radioButtonHeight.Location = new System.Drawing.Point(150, 20);
            this.radioButtonHeight.Name = "radioButtonHeight";
            this.radioButtonHeight.Size = new System.Drawing.Size(65, 24);
            this.radioButtonHeight.Text = "高度";
            this.radioButtonHeight.CheckedChanged += new System.EventHandler(this.radioButtonHeight_CheckedChanged);
            this.button10.Location = new System.Drawing.Point(275, 410);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(40, 28);
            this.button10.Text = "↑";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            this.button5.Location = new System.Drawing.Point(232, 440);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(40, 28);
            this.button5.Text = "←";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            this.button6.Location = new System.Drawing.Point(318, 440);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(40, 28);
            this.button6.Text = "→";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.button9.Location = new System.Drawing.Point(275, 470);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(40, 28);
            this.button9.Text = "↓";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(370, 414);
            this.label24.Name = "label24";
            this.label24.Text = "长度";
            this.textBoxLength.Location = new System.Drawing.Point(410, 410);
            this.textBoxLength.Name = "textBoxLength";
            this.textBoxLength.Size = new System.Drawing.Size(80, 23);
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(370, 444);
            this.label23.Name = "label23";
            this.label23.Text = "宽度";
            this.textBoxWidth.Location = new System.Drawing.Point(410, 440);
            this.textBoxWidth.Name = "textBoxWidth";
            this.textBoxWidth.Size = new System.Drawing.Size(80, 23);
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(370, 474);
            this.label22.Name = "label22";
            this.label22.Text = "高度";
            this.textBoxHeight.Location = new System.Drawing.Point(410, 470);
            this.textBoxHeight.Name = "textBoxHeight";
            this.textBoxHeight.Size = new System.Drawing.Size(80, 23);
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(495, 414);
            this.label25.Name = "label25";
            this.label25.Text = "轴距";
            this.textBoxZj.Location = new System.Drawing.Point(555, 410);
            this.textBoxZj.Name = "textBoxZj";
            this.textBoxZj.Size = new System.Drawing.Size(75, 23);
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(495, 444);
            this.label19.Name = "label19";
            this.label19.Text = "整备质量";
            this.textBoxZBZLMAU.Location = new System.Drawing.Point(555, 440);
            this.textBoxZBZLMAU.Name = "textBoxZBZLMAU";
            this.textBoxZBZLMAU.Size = new System.Drawing.Size(75, 23);
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(640, 414);
            this.label26.Name = "label26";
            this.label26.Text = "修改原因";
            this.textBoxReason.Location = new System.Drawing.Point(700, 410);
            this.textBoxReason.Name = "textBoxReason";
            this.textBoxReason.Size = new System.Drawing.Size(250, 23);
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(640, 444);
            this.label27.Name = "label27";
            this.label27.Text = "操作人员";
            this.comboBoxUserName.Location = new System.Drawing.Point(700, 440);
            this.comboBoxUserName.Name = "comboBoxUserName";
            this.comboBoxUserName.Size = new System.Drawing.Size(120, 23);
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(830, 444);
            this.label28.Name = "label28";
            this.label28.Text = "密码";
            this.textBoxPassword.Location = new System.Drawing.Point(865, 440);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(85, 23);
            this.textBoxPassword.PasswordChar = '*';
            this.button3.Location = new System.Drawing.Point(700, 475);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(100, 32);
            this.button3.Text = "保存";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button4.Location = new System.Drawing.Point(830, 475);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(100, 32);
            this.button4.Text = "关闭";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // panelPicture
            this.panelPicture.Controls.Add(this.tabControl1);
            this.panelPicture.Controls.Add(this.panel4);
            this.panelPicture.Location = new System.Drawing.Point(240, 100);
            this.panelPicture.Name = "panelPicture";
            this.panelPicture.Size = new System.Drawing.Size(800, 500);
            this.panelPicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPicture.Visible = false;
            // tabControl1
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // tabPage1
            this.tabPage1.Controls.Add(this.pictureBoxFront);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "前照片";
            this.pictureBoxFront.Name = "pictureBoxFront";
            this.pictureBoxFront.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxFront.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // tabPage2
            this.tabPage2.Controls.Add(this.pictureBoxBack);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "后照片";
            this.pictureBoxBack.Name = "pictureBoxBack";
            this.pictureBoxBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // panel4
            this.panel4.Controls.Add(this.label20);
            this.panel4.Controls.Add(this.buttonHiddenPicture);
            this.panel4.Name = "panel4";
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Size = new System.Drawing.Size(798, 36);
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 10);
            this.label20.Name = "label20";
            this.label20.Text = "车辆照片";
            this.buttonHiddenPicture.Location = new System.Drawing.Point(120, 3);
            this.buttonHiddenPicture.Name = "buttonHiddenPicture";
            this.buttonHiddenPicture.Size = new System.Drawing.Size(80, 30);
            this.buttonHiddenPicture.Text = "关闭";
            this.buttonHiddenPicture.Click += new System.EventHandler(this.buttonHiddenPicture_Click);
            // panelModifyRecord
            this.panelModifyRecord.Controls.Add(this.dataGridViewModifyRecord);
            this.panelModifyRecord.Controls.Add(this.panel5);
            this.panelModifyRecord.Location = new System.Drawing.Point(240, 100);
            this.panelModifyRecord.Name = "panelModifyRecord";
            this.panelModifyRecord.Size = new System.Drawing.Size(800, 500);
            this.panelModifyRecord.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelModifyRecord.Visible = false;
            this.dataGridViewModifyRecord.Name = "dataGridViewModifyRecord";
            this.dataGridViewModifyRecord.AllowUserToAddRows = false;
            this.dataGridViewModifyRecord.AllowUserToDeleteRows = false;
            this.dataGridViewModifyRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewModifyRecord.ReadOnly = true;
            this.dataGridViewModifyRecord.RowHeadersVisible = false;
            // panel5
            this.panel5.Controls.Add(this.label29);
            this.panel5.Controls.Add(this.button7);
            this.panel5.Name = "panel5";
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Size = new System.Drawing.Size(798, 36);
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(8, 10);
            this.label29.Name = "label29";
            this.label29.Text = "修改记录";
            this.button7.Location = new System.Drawing.Point(120, 3);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(80, 30);
            this.button7.Text = "关闭";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // dataquery
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.panelManual);
            this.Controls.Add(this.panelPicture);
            this.Controls.Add(this.panelModifyRecord);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.dataGrid_waitcar);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "dataquery";
            this.Text = "数据查询";
            this.Load += new System.EventHandler(this.dataquery_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataquery_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid_waitcar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageBoxManual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFront)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewModifyRecord)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel结果数据.ResumeLayout(false);
            this.panel结果数据.PerformLayout();
            this.panelManual.ResumeLayout(false);
            this.panelManual.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panelPicture.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panelModifyRecord.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
