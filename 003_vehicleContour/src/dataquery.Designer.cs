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
                        double massError = int.Parse(textBoxZBZLMAU.Text) - int.Parse(textBoxZBZLBZ.Text);
                        double massErrorPercent = Math.Round(massError * 100d / (int.Parse(textBoxZBZLBZ.Text) * 1d), 1);
                        string massResult = judgeZzData((int)massError, massErrorPercent, true, record.CLLX);
                        record.GCZBZL = massError + "(" + massErrorPercent + "%);" + massResult;
                    }
                    catch
                    {
                        record.ZCZBZL = "";
                        record.QYCZBZL = "";
                        record.GCZBZL = ";";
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
                    pictureBoxFront.ImageLocation = frontPath;
                    pictureBoxBack.ImageLocation = backPath;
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
    }
}
