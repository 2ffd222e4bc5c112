/*
 * Persists one binary blob for an IEncoding object. init makes sure a tmp folder exists under
 * Unity's persistent data path, and if the file already exists it reads every byte and hands them
 * to BinEncoding.UnmarshalBinary. save asks BinEncoding.MarshalBinary for bytes and writes them to
 * the same file. BinEncoding must be assigned before init or save, and init must run before save
 * because init is what sets the path.
 */
using System.IO;
using GameLib.Net;
using UnityEngine;

namespace GameLib.Data
{
    public class StorageData : IBaseData
    {
        private string _name = "StorageData";
        private string _path;
        /// <summary>
        /// Assigned by the caller; init dereferences it when a file exists, and save always does.
        /// </summary>
        public IEncoding BinEncoding;

        public StorageData(string name)
        {
            _name = name;
        }

        public string getName()
        {
            return _name;
        }

        public void init()
        {
            string dirPath = Application.persistentDataPath + "/tmp";
            // Every instance uses this same file path; the name passed to the constructor does not
            // change it.
            _path = Application.persistentDataPath + "/tmp/tmp.war";
            {
                Debug.Log(dirPath);
                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }

                if (File.Exists(_path))
                {
                    //以读取及写入方式打开
                    FileStream fs = new FileStream(_path, FileMode.Open);
                    fs.Position = 0;
                    //分配字节内存
                    var buffer = new byte[fs.Length];
                    //读取文件流至字节内存中
                    fs.Read(buffer, 0, (int) fs.Length);
                    fs.Close();
                    // The decoded state is kept in BinEncoding; init itself returns nothing.
                    BinEncoding.UnmarshalBinary(buffer);
                }
            }
        }

        public void clear()
        {
            _path = string.Empty;
            // After clear, both init and a new BinEncoding are needed before save can run again.
            BinEncoding = null;
        }


        public void save()
        {
            byte[] buffer = BinEncoding.MarshalBinary();
            if (File.Exists(_path))
            {
                // FileMode.Create below also starts the file empty, so the file ends up holding
                // only the new buffer.
                File.Delete(_path);
            }

            using (FileStream fs = new FileStream(_path, FileMode.Create))
            {
                fs.Write(buffer, 0, buffer.Length);
                fs.Flush();
            }
        }
    }
}
