using System;
using System.Data;
using System.Reflection;
using System.Text;
using Npgsql;
using SYS_MODEL;

namespace VCM100login
{
    /// <summary>
    /// The program's database jobs, over the connection set by DBHelperSQL. "-2" marks a failure or
    /// a missing row: as the returned string, or as CLID and LSH of a record, LSH of an image set,
    /// ID of a vehicle type, COUNT of the serial counter. Tables are those of database/schema.sql;
    /// a detection record's columns are the properties of recordModel.
    /// </summary>
    public class vcmLogin
    {
        /// <summary>Name of the operator whose name and password match, or "-2".</summary>
        public string checkUserIsAlive(string user, string password)
        {
            try
            {
                object name = scalar("select name from users where name=@p0 and password=@p1", user, password);
                return name == null ? "-2" : name.ToString();
            }
            catch
            {
                return "-2";
            }
        }

        public string getStationID()
        {
            try
            {
                object id = scalar("select stationid from station limit 1");
                return id == null ? "-2" : id.ToString();
            }
            catch
            {
                return "-2";
            }
        }

        /// <summary>The line's serial counter: DATE of its last reset and COUNT, the next number.</summary>
        public lshModel getLineLshInf(string stationId)
        {
            lshModel model = new lshModel();
            model.STATIONID = stationId;
            model.COUNT = "-2";
            try
            {
                DataTable table = query("select date, count from lsh where stationid=@p0", stationId);
                if (table.Rows.Count > 0)
                {
                    model.DATE = (DateTime)table.Rows[0]["date"];
                    model.COUNT = table.Rows[0]["count"].ToString();
                }
            }
            catch
            {
            }
            return model;
        }

        /// <summary>date is a date text in the current culture (DateTime.ToShortDateString()).</summary>
        public void setLineLshDate(string stationId, string date)
        {
            execute("update lsh set date=@p1 where stationid=@p0", stationId, DateTime.Parse(date).Date);
        }

        public void setLineLshCount(string stationId, string count)
        {
            execute("update lsh set count=@p1 where stationid=@p0", stationId, count);
        }

        /// <summary>Every row of the dictionary table named by category (e.g. "车辆类型").</summary>
        public DataTable getComBoBoxItemsInf(string category)
        {
            return query("select * from " + quote(category) + " order by \"ID\"");
        }

        /// <summary>
        /// MC of the row of the dictionary table category whose column equals id, e.g.
        /// (cllx, "车辆类型", "ID"); "" when there is none.
        /// </summary>
        public string getNameByID(string id, string category, string column)
        {
            object name = scalar("select \"MC\" from " + quote(category) + " where " + quote(column) + "=@p0", id);
            return name == null ? "" : name.ToString();
        }

        /// <summary>The vehicle type named name (MC); ID "-2" when there is none.</summary>
        public cllxModel getCllxContentByName(string name)
        {
            cllxModel model = new cllxModel();
            DataTable table = query("select * from \"车辆类型\" where \"MC\"=@p0", name);
            if (table.Rows.Count == 0)
            {
                model.ID = "-2";
                return model;
            }
            DataRow row = table.Rows[0];
            model.ID = row["ID"].ToString();
            model.MC = row["MC"].ToString();
            model.Display = row["Display"].ToString();
            model.LENGTH = row["LENGTH"].ToString();
            model.WIDTH = row["WIDTH"].ToString();
            model.HEIGHT = row["HEIGHT"].ToString();
            model.LB = row["LB"].ToString();
            model.HXLENGTH = row["HXLENGTH"].ToString();
            model.HXWIDTH = row["HXWIDTH"].ToString();
            model.HXHEIGHT = row["HXHEIGHT"].ToString();
            return model;
        }

        /// <summary>Stores the display flag and which sizes apply to vehicle type id, as "Y"/"N".</summary>
        public void updateCllxConfigInf(string id, bool display, bool length, bool width, bool height, bool lb, bool hxLength, bool hxWidth, bool hxHeight)
        {
            execute("update \"车辆类型\" set \"Display\"=@p1, \"LENGTH\"=@p2, \"WIDTH\"=@p3, \"HEIGHT\"=@p4, \"LB\"=@p5, \"HXLENGTH\"=@p6, \"HXWIDTH\"=@p7, \"HXHEIGHT\"=@p8 where \"ID\"=@p0",
                id, yn(display), yn(length), yn(width), yn(height), yn(lb), yn(hxLength), yn(hxWidth), yn(hxHeight));
        }

        /// <summary>Whether table (e.g. "检测记录") holds a row with plate CLHP.</summary>
        public bool checkHPIsAlive(string plate, string table)
        {
            return Convert.ToInt64(scalar("select count(*) from " + quote(table) + " where clhp=@p0", plate)) > 0;
        }

        /// <summary>The latest record of plate.</summary>
        public recordModel getCarInfatDetectList(string plate)
        {
            return record("select * from \"检测记录\" where clhp=@p0 order by jcsj desc limit 1", plate);
        }

        public recordModel getCarInfatDetectListByCLID(string clid)
        {
            return record("select * from \"检测记录\" where clid=@p0", clid);
        }

        public recordModel getCarInfatDetectListByLSH(string lsh)
        {
            return record("select * from \"检测记录\" where lsh=@p0", lsh);
        }

        /// <summary>
        /// The station's records tested from start to end, newest first. result "1" keeps those whose
        /// PDJG is 合格, "-1" those whose PDJG is 不合格, "0" all; plate and owner keep those whose
        /// CLHP and CZ contain them. null when the query fails.
        /// </summary>
        public DataTable getStationLineDetectedDataset(string stationId, DateTime start, DateTime end, string result, string plate, string owner)
        {
            try
            {
                return query("select clid, lsh, clhp, yl1, cz, length, lengthpd, width, widthpd, height, heightpd, lbleft, lbright, lbpd, " +
                    "hxlength, hxlengthpd, hxwidth, hxwidthpd, hxheight, hxheightpd, yl4, pdjg, jcsj, zczbzl, yl7 from \"检测记录\" " +
                    "where stationid=@p0 and jcsj>=@p1 and jcsj<=@p2 " +
                    "and (@p3='0' or (@p3='1' and pdjg='合格') or (@p3='-1' and pdjg='不合格')) " +
                    "and strpos(coalesce(clhp,''), @p4)>0 and strpos(coalesce(cz,''), @p5)>0 order by jcsj desc",
                    stationId, start, end, result, plate, owner);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>Inserts the record, or replaces the one with the same CLID.</summary>
        public bool saveCarDetect(recordModel model)
        {
            PropertyInfo[] properties = typeof(recordModel).GetProperties();
            StringBuilder columns = new StringBuilder();
            StringBuilder values = new StringBuilder();
            StringBuilder updates = new StringBuilder();
            object[] parameters = new object[properties.Length];
            for (int i = 0; i < properties.Length; i++)
            {
                string separator = i == 0 ? "" : ",";
                columns.Append(separator + properties[i].Name);
                values.Append(separator + "@p" + i);
                updates.Append(separator + properties[i].Name + "=excluded." + properties[i].Name);
                parameters[i] = properties[i].GetValue(model);
            }
            try
            {
                execute("insert into \"检测记录\" (" + columns + ") values (" + values + ") on conflict (clid) do update set " + updates, parameters);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void deleteCarDetectbyCLID(string clid)
        {
            execute("delete from \"检测记录\" where clid=@p0", clid);
        }

        /// <summary>Sets YL7, the uploaded flag ("Y"), of record clid.</summary>
        public void setUploadSuccess(string clid, string flag)
        {
            execute("update \"检测记录\" set yl7=@p1 where clid=@p0", clid, flag);
        }

        /// <summary>Inserts the photo paths of a record, or replaces those with the same LSH.</summary>
        public void saveImageDir(IMAGEModel model)
        {
            execute("insert into image (lsh, imagefrontdir, imagebackdir) values (@p0, @p1, @p2) " +
                "on conflict (lsh) do update set imagefrontdir=excluded.imagefrontdir, imagebackdir=excluded.imagebackdir",
                model.LSH, model.IMAGEFRONTDIR, model.IMAGEBACKDIR);
        }

        public IMAGEModel getImageDirByLSH(string lsh)
        {
            IMAGEModel model = new IMAGEModel();
            model.LSH = "-2";
            try
            {
                DataTable table = query("select * from image where lsh=@p0", lsh);
                if (table.Rows.Count > 0)
                {
                    model.LSH = table.Rows[0]["lsh"].ToString();
                    model.IMAGEFRONTDIR = table.Rows[0]["imagefrontdir"].ToString();
                    model.IMAGEBACKDIR = table.Rows[0]["imagebackdir"].ToString();
                }
            }
            catch
            {
            }
            return model;
        }

        public void deleteImagebyLSH(string lsh)
        {
            execute("delete from image where lsh=@p0", lsh);
        }

        /// <summary>content is "CLHP;before;after;reason".</summary>
        public void saveModifyRecord(string id, string content, string user, DateTime time, string lsh)
        {
            execute("insert into modifyrecord (id, modifycontent, username, modifytime, lsh) values (@p0, @p1, @p2, @p3, @p4)",
                id, content, user, time, lsh);
        }

        public DataSet getAllModifyRecord(DateTime start, DateTime end)
        {
            return dataSet(query("select * from modifyrecord where modifytime>=@p0 and modifytime<=@p1 order by modifytime", start, end));
        }

        public DataSet getAllModifyRecord(string lsh)
        {
            return dataSet(query("select * from modifyrecord where lsh=@p0 order by modifytime", lsh));
        }

        /// <summary>The first row of the query as a record; CLID and LSH "-2" when there is none.</summary>
        private static recordModel record(string sql, string value)
        {
            recordModel model = new recordModel();
            try
            {
                DataTable table = query(sql, value);
                if (table.Rows.Count > 0)
                {
                    foreach (PropertyInfo property in typeof(recordModel).GetProperties())
                    {
                        object cell = table.Rows[0][property.Name];
                        if (cell != DBNull.Value)
                            property.SetValue(model, cell);
                    }
                    return model;
                }
            }
            catch
            {
            }
            model.CLID = "-2";
            model.LSH = "-2";
            return model;
        }

        private static string yn(bool flag)
        {
            return flag ? "Y" : "N";
        }

        /// <summary>A table or column name given by a caller, quoted as an identifier.</summary>
        private static string quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        private static DataSet dataSet(DataTable table)
        {
            DataSet set = new DataSet();
            set.Tables.Add(table);
            return set;
        }

        private static NpgsqlCommand command(NpgsqlConnection connection, string sql, object[] values)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }

        private static DataTable query(string sql, params object[] values)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(DBHelperSQL.connectionString))
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(command(connection, sql, values)))
            {
                DataTable table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        private static object scalar(string sql, params object[] values)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(DBHelperSQL.connectionString))
            {
                connection.Open();
                return command(connection, sql, values).ExecuteScalar();
            }
        }

        private static void execute(string sql, params object[] values)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(DBHelperSQL.connectionString))
            {
                connection.Open();
                command(connection, sql, values).ExecuteNonQuery();
            }
        }
    }
}
