/*
 * Extracts camera-capture records from a binary flight log and writes them to a POS text file and
 * a KML file. The log bytes are read when the object is built, from the static ParsePOSpath, so
 * that path must be set before construction. getTagsFromLog decodes the buffer with
 * TrackLogHelper.Decryption, checks the header, then walks the messages with PopByte and
 * PopByteArray, which share the read position buffertPossition. A "camera_capture" format message
 * fills the field-offset table, a subscription naming it records its message id, and each data
 * message with that id is decoded by those offsets. posDataExport then writes the collected
 * packets in order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using GARTEMEX.Common;
using System.IO;
using GARTEMEX.UI.KControls;
using GARTEMEX.KMLParse;
using GARTEMEX.Common.Stream;

namespace GARTEMEX.Command
{
    public class PosReader
    {
        public const int ULOG_MSG_HEADER_LEN = 3;     ///< Header length of ULog messages (第一种消息格式的消息头)
        public const int ULOG_FILE_HEADER_LEN = 16;   ///< Length of file header
        /// <summary>
        /// Smallest remainder worth parsing: two size bytes plus one type byte.
        /// </summary>
        public const int hdr_size = 3;
        private const int MaxLength = 4096;
        long Timestamp = 0L;

        //Log格式定义
        public const byte MESSAGE_TYPE_FORMAT = (byte)'F';

        // specific keys/values
        public static string ParsePOSpath;
        /// <summary>
        /// Set by posDataExport to the path of the text file it writes, derived from ParsePOSpath.
        /// </summary>
        public static string POSpath;
        /// <summary>
        /// Byte offset of each camera_capture field inside a data message payload, keyed by field
        /// name and filled by parseFieldFormat.
        /// </summary>
        SortedDictionary<string, int> _cameraCaptureOffsets = new SortedDictionary<string, int>();
        //使用一个Dictionary（c#字典）存放两个相关联的对象
        public byte[] buffer = File.ReadAllBytes(ParsePOSpath);       //输入的二进制文件
        /// <summary>
        /// Keys run 0, 1, 2 and so on in the order packets are found, and posDataExport relies on
        /// this to read them back in order.
        /// </summary>
        private SortedDictionary<int, cameraFeedbackPacket> cameraFeedback = new SortedDictionary<int, cameraFeedbackPacket>();  //本项目使用cameraFeedbackPacket类存放飞控传回的camera相关数据（包括经纬度、高度、相机曝光时间、姿态角等数据）
        /// <summary>
        /// Message id bound to camera_capture by the subscription message; it has meaning only once
        /// logCaptureDataFormatRead is set.
        /// </summary>
        private int _cameraCaptureMsgID;
        /// <summary>
        /// Read position in buffer, shared by PopByte, PopByteArray and ReadFileHeader; it only
        /// moves forward.
        /// </summary>
        public long buffertPossition = 0;
        /// <summary>
        /// Points collected for the KML file, one for each camera packet.
        /// </summary>
        private List<GARTEMEX.UI.KControls.PointLine> dataSourcePOS = new List<GARTEMEX.UI.KControls.PointLine>();

        public int sizeOfType(string typeName)
        {
            // Sizes in bytes of the scalar types a format string can name. Any other name, such as
            // a nested type, returns 0 and so adds nothing to later field offsets.
            if (typeName == "int8_t" || typeName == "uint8_t")
            {
                return 1;
            }
            else if (typeName == "int16_t" || typeName == "uint16_t")
            {
                return 2;
            }
            else if (typeName == "int32_t" || typeName == "uint32_t")
            {
                return 4;
            }
            else if (typeName == "int64_t" || typeName == "uint64_t")
            {
                return 8;
            }
            else if (typeName == "float")
            {
                return 4;
            }
            else if (typeName == "double")
            {
                return 8;
            }
            else if (typeName == "char" || typeName == "bool")
            {
                return 1;
            }
            else
            {
                // doesn't have to be an error in general
                return 0;
            }
        }
        /// <summary>
        /// 将数组数据取出并赋给一个新的数组
        /// </summary>
        /// <param name="Length">数组长度</param>
        /// <returns></returns>
        public byte[] PopByteArray(long Length)
        {
            byte[] result = new byte[Length];      //结果数组的长度不变//
            // No bounds check here: getTagsFromLog stops before a message that runs past the buffer.
            System.Buffer.BlockCopy(buffer, (int)buffertPossition, result, 0, (int)Length);//将0到length的数据复制到result数组中
            buffertPossition += Length;//输入数据的指针后移
            return result;
        }
        /// <summary>
        /// 将缓冲区字节数据输出读取并指针后移
        /// </summary>
        /// <returns></returns>
        public byte PopByte()
        {
            // Reading past the end throws IndexOutOfRangeException, which ReadFileHeader catches.
            byte result = buffer[buffertPossition];
            buffertPossition++;
            return result;
        }
        /// <summary>
        /// 输入一个数组,在数组中取出数据并存放到一个新的数组中
        /// </summary>
        /// <param name="buffer">输入的数组</param>
        /// <param name="feedbackPacketPosition">取出的起始位置</param>
        /// <param name="offest"></param>
        /// <param name="length">数组长度</param>
        /// <returns></returns>
        public byte[] PopByteArray(byte[] buffer, ref int feedbackPacketPosition, int offest, int length)
        {
            // The parameter buffer hides the field of the same name, so this overload copies from
            // the given packet bytes starting at offset. feedbackPacketPosition is only increased
            // by offset and plays no part in where the copy starts.
            byte[] result = new byte[length];      //结果数组的长度不变//
            System.Buffer.BlockCopy(buffer, offest, result, 0, length);//将（offset,length）的数据复制到result数组中
            feedbackPacketPosition = feedbackPacketPosition + offest;//输入数据的指针后移
            return result;
        }

        /// <summary>
        /// 解析type格式字符串输出为2/4/8,返回的arraySize为数组中包含数据的个数 
        /// </summary>
        /// <param name="typeNameFull"></param>
        /// <returns></returns>
        public int sizeOfFullType(string typeNameFull)
        {
            int arraySize;
            // E.g. "float[4]" yields "float" and 4, giving 4 * 4 = 16 bytes; a plain "uint64_t"
            // gives 8.
            string typeName = extractArraySize(typeNameFull, out arraySize);
            return sizeOfType(typeName) * arraySize;
        }

        /// <summary>
        /// 取消飞控数据首尾的相关字符串干扰，最终输出数据的类型长度 
        /// </summary>
        /// <param name="typeNameFull">type格式字符串 </param>
        /// <param name="arraySize"></param>
        /// <returns></returns>
        public string extractArraySize(string typeNameFull, out int arraySize)
        {
            int begin = typeNameFull.IndexOf('[');         //输出第一个”[“出现的位置//
            int end = typeNameFull.IndexOf(']');           //输出第一个”]“出现的位置//
            if (begin == -1 || end == -1)                  //”[“不存在，则认为这里没有数据位//
            {
                arraySize = 1;                              //默认数组中只有一个数据
                return typeNameFull;
            }
            // If the text between the brackets is not a number, TryParse sets arraySize to 0, so
            // the field counts as 0 bytes.
            if (!int.TryParse(typeNameFull.Substring(begin + 1, end - begin - 1), out arraySize))
            {
                System.Diagnostics.Debug.WriteLine("PosReader.cs(117)==字符串转int32失败==");
            }
            // Only the text before '[' is returned; anything after ']' is dropped.
            return typeNameFull.Substring(0, begin);

        }

        /// <summary>
        /// Parse the message format of format message 
        /// </summary>
        /// <param name="fields"></param>
        /// <returns></returns>
        public bool parseFieldFormat(string fields)
        { 
            // Fields are "type name;" pairs, each offset being the sum of the sizes before it.
            // E.g. "uint64_t timestamp;float[4] q;uint8_t result;" maps timestamp to 0, q to 8 and
            // result to 24.
            int fieldBegin = 0;
            int fieldEnd = fields.IndexOf(';');
            int offset = 0;
            while (fieldEnd != -1)
            {
                int idEnd = fields.IndexOf(' ', fieldBegin);
                if (idEnd != -1)
                {
                    string type = fields.Substring(fieldBegin, idEnd - fieldBegin);
                    string name = fields.Substring(idEnd + 1, fieldEnd - idEnd - 1);
                    // Names containing "_padding" are neither recorded nor added to the running
                    // offset.
                    if (!name.Contains("_padding"))                   //不包括_padding行的数据//
                    {
                        // Dictionary.Add throws on a repeated name, for instance when a second
                        // camera_capture format message arrives.
                        _cameraCaptureOffsets.Add(name, offset);      // 相关定义         //
                        offset += sizeOfFullType(type);
                    }
                }
                fieldBegin = fieldEnd + 1;
                // Any text after the last ';' is ignored.
                fieldEnd = fields.IndexOf(';', fieldBegin);
            }
            return false;
        }
        public bool ReadFileHeader() 
        {
            // Consumes the 16-byte file header: seven fixed bytes that must match, one version
            // byte and eight timestamp bytes. A mismatch is only logged and reported as false, and
            // buffertPossition still ends past the header.
            bool hasError_ = false;
            try
            {
                // 校验文件头固定字节
                if ((int)PopByte()  != 0x66) hasError_ = true;
                if ((int)PopByte()  != 0x79) hasError_ = true;
                if ((int)PopByte()  != 0x6C) hasError_ = true;
                if ((int)PopByte()  != 0x67) hasError_ = true;
                if ((int)PopByte()  != 0x01) hasError_ = true;
                if ((int)PopByte()  != 0x12) hasError_ = true;
                if ((int)PopByte()  != 0x35) hasError_ = true;
                // A version above 1 is logged, but parsing goes on.
                if ((int)PopByte()  > 1 && !hasError_)
                {
                    System.Diagnostics.Debug.WriteLine("==ULog: Different version than expected. Will try anyway==");
                }
                for (int i = 0; i < 8; i++) 
                {
                    Timestamp += ((int)PopByte() * 256);   // 总UINT64 Timestamp字段
                }
                if (hasError_)
                {
                    System.Diagnostics.Debug.WriteLine("==ULog: Wrong file format==");
                    System.Diagnostics.Debug.WriteLine("==buffertPossition=="+ buffertPossition);
                    
                }
                else
                { 
                System.Diagnostics.Debug.WriteLine("==读取Header成功==");
                System.Diagnostics.Debug.WriteLine("==buffertPossition==" + buffertPossition);
              }
          }
          catch (Exception ex)
                {
                    // A buffer too short for the header ends up here; the result then reflects
                    // only the bytes checked before the exception.
                    System.Diagnostics.Debug.WriteLine("==ReadFileHeader==" + ex);
              }
            return !hasError_;                      
        }

        /// <summary>
        /// 取出log数据并存放到字典中（使用cameraFeedbackPacket存放log数据）
        /// </summary>
        public bool getTagsFromLog()
        {
            // The field is replaced by its decoded form before any read, so the header and all
            // messages are parsed from the decoded bytes.
            buffer = TrackLogHelper.Decryption(buffer);
            int feedBackPackCount = 0;//飞控数据包计数
            bool logCaptureDataFormatRead = false;

            // Parsing goes on after the header whether or not it matched.
            ReadFileHeader();
            // Each message is a two-byte little-endian size, a one-byte type, then size bytes of
            // payload; e.g. size bytes 0x2C, 0x01 give 44 + 1 * 256 = 300.
            while (buffer.Length - buffertPossition >= hdr_size)
            {
                //从传入的数据开头数起（前16个字节为文件头），依次取出数据
                int sizeLow = (int)PopByte();
                int sizeHigh = (int)PopByte();
                int msgSize = sizeLow + sizeHigh * 256;//一个包数据包的长度
                // The payload must fit in what is left after the type byte; otherwise the loop
                // ends here and a truncated last message stays unread.
                if (msgSize > buffer.Length - buffertPossition - 1)
                {
                    break;
                }
                // Format, subscription and data messages are decoded; any other type is skipped by
                // its size.
                switch (PopByte() & 0xff)
                {
                    case MESSAGE_TYPE_FORMAT:
                        {
                            //根据数据取得一个新数组，并取得相关数据
                            byte[] formatBytes = PopByteArray(msgSize);
                            //转化为UTF8格式
                            string formatText = System.Text.Encoding.UTF8.GetString(formatBytes);
                            // The payload is "name:fields". A payload without ':' makes Substring
                            // throw, and nothing in this method catches it.
                            int typeEnd = formatText.IndexOf(':');                       //输出第一个”：“出现的位置
                            string format = formatText.Substring(0, typeEnd);
                            string fields = formatText.Substring(typeEnd + 1, msgSize - typeEnd - 1);
                            // Only the camera_capture format fills the offset table; all other
                            // formats are read and dropped.
                            if (String.Equals(format, "camera_capture"))
                            {
                                parseFieldFormat(fields);
                            }
                            break;
                        }
                    case 0x41: //'A'
                        {
                            // Subscription payload: one byte, then a two-byte little-endian
                            // message id, then the name in the remaining msgSize - 3 bytes.
                            int multiId = (int)PopByte();
                            int idLow = (int)PopByte();
                            int idHigh = (int)PopByte();
                            int msgID = idLow + idHigh * 256;
                            byte[] subscriptionBytes = PopByteArray(msgSize - 3);
                            string subscriptionString = System.Text.Encoding.Default.GetString(subscriptionBytes);
                            // Contains matches any name that includes camera_capture, and a later
                            // match overwrites the stored id.
                            if (subscriptionString.Contains("camera_capture"))   //即输出相关消息ID
                            {
                                _cameraCaptureMsgID = msgID;
                                logCaptureDataFormatRead = true;
                            }
                            break;
                        }
                    case 0x44:  //'D'
                        {
                            // Data payload: a two-byte message id, then msgSize - 2 bytes of
                            // fields laid out at the offsets from parseFieldFormat.
                            int idLow = (int)PopByte();
                            int idHigh = (int)PopByte();
                            int msgID = idLow + idHigh * 256;
                            byte[] data = PopByteArray(msgSize - 2);
                            // Data messages seen before the subscription, or carrying other ids,
                            // are consumed and dropped.
                            if (logCaptureDataFormatRead && msgID == _cameraCaptureMsgID)
                            {
                                cameraFeedbackPacket feedbackPacket = new cameraFeedbackPacket();
                                int feedbackPacketPosition = 0;
                                int offset;
                                // Each field is decoded only if the format named it; fields it did
                                // not name keep the packet's defaults.
                                if (_cameraCaptureOffsets.TryGetValue("timestamp", out offset))
                                {
                                    feedbackPacket.timestamp = BitConverter.ToUInt64(PopByteArray(data, ref feedbackPacketPosition, offset, 8), 0);
                                }
                                if (_cameraCaptureOffsets.TryGetValue("timestamp_utc", out offset))
                                {
                                    feedbackPacket.timestampUTC = BitConverter.ToUInt64(PopByteArray(data, ref feedbackPacketPosition, offset, 8), 0);
                                    // Divided by 1,000,000 because ConvertIntDatetime treats the
                                    // value as seconds; e.g. 5,000,000 becomes 5.
                                    feedbackPacket.timestampUTC /= 1000000;
                                }
                                if (_cameraCaptureOffsets.TryGetValue("lat", out offset))
                                {
                                    feedbackPacket.latitude = BitConverter.ToDouble(PopByteArray(data, ref feedbackPacketPosition, offset, 8), 0);
                                }
                                if (_cameraCaptureOffsets.TryGetValue("lon", out offset))
                                {
                                    feedbackPacket.longitude = BitConverter.ToDouble(PopByteArray(data, ref feedbackPacketPosition, offset, 8), 0);
                                }
                                if (_cameraCaptureOffsets.TryGetValue("seq", out offset))
                                {
                                    feedbackPacket.imageSequence = BitConverter.ToUInt32(PopByteArray(data, ref feedbackPacketPosition, offset, 4), 0);
                                }
                                if (_cameraCaptureOffsets.TryGetValue("alt", out offset))
                                {
                                    feedbackPacket.altitude = BitConverter.ToSingle(PopByteArray(data, ref feedbackPacketPosition, offset, 4), 0);
                                }
                                if (_cameraCaptureOffsets.TryGetValue("ground_distance", out offset))
                                {
                                    feedbackPacket.groundDistance = BitConverter.ToSingle(PopByteArray(data, ref feedbackPacketPosition, offset, 4), 0);
                                }
                                if (_cameraCaptureOffsets.TryGetValue("q", out offset))
                                {
                                    // q is four floats in a row, at offset, offset + 4, offset + 8
                                    // and offset + 12, which toEulerAngle turns into angles in
                                    // degrees.
                                    float[] Attitude = new float[4];
                                    Attitude[0] = BitConverter.ToSingle(PopByteArray(data, ref feedbackPacketPosition, offset, 4), 0);
                                    Attitude[1] = BitConverter.ToSingle(PopByteArray(data, ref feedbackPacketPosition, offset += 4, 4), 0);
                                    Attitude[2] = BitConverter.ToSingle(PopByteArray(data, ref feedbackPacketPosition, offset += 4, 4), 0);
                                    Attitude[3] = BitConverter.ToSingle(PopByteArray(data, ref feedbackPacketPosition, offset += 4, 4), 0);
                                    toEulerAngle(Attitude, out feedbackPacket.pitch, out feedbackPacket.roll, out feedbackPacket.yaw);
                                }
                                if (_cameraCaptureOffsets.TryGetValue("result", out offset))
                                {
                                    // result is one byte read straight from the payload, without
                                    // PopByteArray.
                                    feedbackPacket.captureResult = data[offset];
                                }
                                cameraFeedback.Add(feedBackPackCount++, feedbackPacket);
                            }
                            break;
                        }
                    default:
                        {
                            // Skips the payload of any other message type by its size.
                            buffertPossition += msgSize;
                            break;
                        }
                }
            }
            // Both files are written once, after the whole log is parsed, and getTagsFromLog
            // returns true however far parsing got.
            posDataExport();
            System.Diagnostics.Debug.WriteLine("========解析完成========");
            System.Diagnostics.Debug.WriteLine("========buffertPossition==" + buffertPossition);
            System.Diagnostics.Debug.WriteLine("========buffer.Length==" + buffer.Length);
            return true;
        }
        public void posDataExport() //pos数据文件（.txt）和pos数据文件转为kml的解析方法
        {
            try
            {
                // Drops the extension, e.g. "a.fylg" becomes "a-POS.txt".
                POSpath = ParsePOSpath.Substring(0, ParsePOSpath.LastIndexOf('.')) + "-POS.txt"; //每次解析一个飞控数据文件，都会在和飞控数据文件同目录下生成一个相关联的pos数据文件
                FileStream fs = new FileStream(POSpath, FileMode.OpenOrCreate);
                StreamWriter sw = new StreamWriter(fs);
                cameraFeedbackPacket cameraPacket = new cameraFeedbackPacket();
                StringBuilder sb = new StringBuilder();
                System.Diagnostics.Debug.WriteLine("num,hour,minute,Second,latitude,longitude,altitude,groundDistance,pitch,roll,yaw");
                // Reads packets by key from 0 to Count - 1, relying on the keys getTagsFromLog
                // assigns.
                for (int i = 0; i < cameraFeedback.Count; i++)                //单个飞控数据包开始使用pos数据写入，相当于用采集的pos以数据包方式写入pos文件
                {
                    cameraFeedback.TryGetValue(i, out cameraPacket);
                    sb.Clear();
                    // Each row holds image sequence, hour, minute, second, latitude and longitude
                    // to six decimals, altitude, ground distance, then pitch, roll and yaw to two
                    // decimals. Every value is followed by a comma, in the order of the header
                    // line sent to debug output.
                    sb.Append(cameraPacket.imageSequence.ToString() + ",");	//采集图像的编号	
                    DateTime dt = ConvertIntDatetime(cameraPacket.timestampUTC);
                    // The same packet also becomes a KML point whose ID is its index and which is
                    // marked as a photo position.
                    dataSourcePOS.Add(new PointLine(){ID=i,
                         Height=cameraPacket.altitude,
                         Longitude=cameraPacket.longitude.ToString("F6"),
                         Latitude=cameraPacket.latitude.ToString("F6"),
                         Photo=true,IsATO=false});
                    sb.Append(dt.Hour.ToString() + ",");							//小时		
                    sb.Append(dt.Minute.ToString() + ",");							//分钟
                    sb.Append(dt.Second.ToString() + ",");							//秒
                    sb.Append(cameraPacket.latitude.ToString("F6") + ",");			//纬度	
                    sb.Append(cameraPacket.longitude.ToString("F6") + ",");			//经度	
                    sb.Append(cameraPacket.altitude.ToString() + ",");
                    sb.Append(cameraPacket.groundDistance.ToString() + ",");
                    sb.Append(cameraPacket.pitch.ToString("F2") + ",");
                    sb.Append(cameraPacket.roll.ToString("F2") + ",");
                    sb.Append(cameraPacket.yaw.ToString("F2") + ",");
                    sw.WriteLine(sb.ToString());

                }
                sw.Flush();
                sw.Close();
                fs = null;
                // The KML file sits next to the log with the same base name, e.g. "flight.log"
                // gives "flight.kml".
                string posKml = ParsePOSpath.Substring(0, ParsePOSpath.LastIndexOf('.')) + ".kml";
                CreateKML.CreatPOSKml(dataSourcePOS, posKml);
            }
            catch (Exception ex)
            {
                // Any failure while writing either file is only logged; the caller is not told.
                System.Diagnostics.Debug.WriteLine("==posDataExport()异常"+ex);
            }
        }
        public DateTime ConvertIntDatetime(double utc)
        {
            try
            {
                // Counts seconds from the Unix epoch expressed in local time, so the hours written
                // to the POS file follow the machine's time zone.
                DateTime time = System.TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
                time = time.AddSeconds(utc);
                return time;
            }
            catch (Exception)
            {
                // Seconds out of range make AddSeconds throw, and a fixed fallback value is
                // returned instead.
                return DateTime.Parse("1979-01-01 00:00:00");
            }
        }

        public void toEulerAngle(float[] attitudeQuaternion, out double pitch, out double roll, out double yaw)
        {

            // q[0]=w; q[1]=x; q[2]=y; q[3]=z;
            double yq0 = attitudeQuaternion[0];
            double yq1 = attitudeQuaternion[1];
            double yq2 = attitudeQuaternion[2];
            double yq3 = attitudeQuaternion[3];

            // Quaternion-to-Euler conversion with results in degrees; e.g. the identity quaternion
            // (1, 0, 0, 0) gives a roll, pitch and yaw of 0.
            double rad2deg = (180 / System.Math.PI);
            roll = System.Math.Atan2(2 * (yq0 * yq1 + yq2 * yq3), 1 - 2 * (yq1 * yq1 + yq2 * yq2)) * rad2deg;
            // Math.Asin returns NaN if rounding pushes its argument past ±1.
            pitch = System.Math.Asin(2 * (yq0 * yq2 - yq3 * yq1)) * rad2deg;
            yaw = System.Math.Atan2(2 * (yq0 * yq3 + yq1 * yq2), 1 - 2 * (yq2 * yq2 + yq3 * yq3)) * rad2deg;
        }
    }


 
}
