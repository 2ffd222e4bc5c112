/*
 * Static helpers for parsing strings with fallbacks, 2D and 3D geometry tests, generating grid
 * points that fill a diamond, bilinear texture scaling, writing big-endian integers into byte
 * buffers, formatting durations and file sizes, trimming paths at a dot, and converting between
 * DateTime and seconds from the Unix epoch. Most methods stand alone. The write methods return the
 * offset just past what they wrote, so one call's result can be passed as the next call's pos.
 * getRhombusPoints drives getEdgePoint to fill a caller-supplied list. ListPool<T> wraps one
 * static ObjectPool per element type, so lists can be reused instead of allocated.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Net;
using System.Text;
using Object = UnityEngine.Object;

namespace GameLib.Utils
{
    public static class LibUtil
    {
        /// <summary>
        /// Returns defaultValue when TryParse fails, which covers null, empty and non-numeric
        /// input; TryParse uses the current culture, so the decimal separator depends on the
        /// machine.
        /// </summary>
        public static double ParseDouble(string value, double defaultValue = 0)
        {
            double result;
            return double.TryParse(value, out result) ? result : defaultValue;
        }

        public static float ParseFloat(string value, float defaultValue = 0)
        {
            float result;
            return float.TryParse(value, out result) ? result : defaultValue;
        }

        public static int ParseInt(string value, int defaultValue = 0)
        {
            int result;
            return int.TryParse(value, out result) ? result : defaultValue;
        }

        /// <summary>
        /// Only the exact strings "true", "1", "false" and "0" are recognised; "True", " 1" and
        /// null all fall to defaultValue.
        /// </summary>
        public static bool ParseBool(string value, bool defaultValue = false)
        {
            switch (value)
            {
                case "false":
                case "0":
                    return false;
                case "true":
                case "1":
                    return true;
                default:
                    return defaultValue;
            }
        }

        /// <summary>
        /// Result is in radians in (-π, π], positive when turning counterclockwise from `from` to
        /// `to`; the cross term is the sine part and the dot the cosine part, e.g. (1,0) to (0,1)
        /// gives atan2(1, 0) = π/2.
        /// </summary>
        public static float SignedAngle(Vector2 from, Vector2 to)
        {
            float cross = from.x * to.y - from.y * to.x;
            return Mathf.Atan2(cross, Vector2.Dot(from, to));
        }

        /// <summary>
        /// Compares the cosine of the angle between the two directions with minDOT; with minDOT =
        /// -0.5 this is true once the angle exceeds 120 degrees.
        /// </summary>
        public static bool Vector2MovedInOppositeDirections(Vector2 v1, Vector2 v2, float minDOT)
        {
            float dot = Vector2.Dot(v1.normalized, v2.normalized);
            return dot < minDOT;
        }

        /// <summary>
        /// angle is the full sector width in degrees, centred on dir, so a point passes when it is
        /// within radius and strictly less than angle/2 off dir; the Clamp keeps rounding error
        /// from pushing Acos outside [-1, 1], where it would return NaN.
        /// </summary>
        public static bool PointInSector(Vector3 origin, Vector3 dir, float angle, float radius, Vector3 point)
        {
            Vector3 direation = point - origin;
            float dis = direation.magnitude;
            if (dis > radius)
                return false;
            // The angle in degrees between dir and the direction from origin to point.
            var angleToDir = Mathf.Acos(Mathf.Clamp(Vector3.Dot(dir.normalized, direation.normalized), -1, 1)) * Mathf.Rad2Deg;
            if (angleToDir < angle / 2)
                return true;
            return false;
        }

        /// <summary>
        /// Tests a rectangle that starts at origin, runs height along dir and spans width centred
        /// across it; e.g. dir (0,0,1), height 4, width 2 and point (0.5,0,3) give h = (0,0,3),
        /// length 3 ≤ 4, positive dot, sideways distance 0.5 ≤ 1, so true.
        /// </summary>
        public static bool PointInRect(Vector3 origin, Vector3 dir, float height, float width, Vector3 point)
        {
            Vector3 direction = point - origin;
            Vector3 dirVector = dir.normalized * height;
            // h is the projection of the offset onto the axis, (d·a)/|a|² · a, i.e. the part of
            // the offset that lies along dir.
            Vector3 h = Vector3.Dot(direction, dirVector) / Mathf.Pow(dirVector.magnitude, 2) * dirVector;
            if (h.magnitude > dirVector.magnitude)
                return false;
            // The projection length ignores sign, so this check is what rejects points behind
            // origin.
            var dp = Vector3.Dot(direction, dirVector);
            if (dp < 0)
                return false;
            // direction - h is the sideways part of the offset, compared with half the width.
            if ((direction - h).magnitude <= width / 2f)
                return true;
            return false;
        }

        /// <summary>
        /// Appends (without clearing) the integer grid points of a diamond of radius step around p
        /// as two interleaved diagonal lattices, stepLength² + (stepLength-1)² points; e.g. p =
        /// (0,0), step 1 gives (-1,0), (0,1), (0,-1), (1,0) from the first pass and (0,0) from the
        /// second.
        /// </summary>
        public static void getRhombusPoints(Vector2 p, int step, List<Vector2> list)
        {
            Vector2 p1 = new Vector2(p.x - step, p.y);
            Vector2 p2 = new Vector2(p.x, p.y + step);
            Vector2 p3 = new Vector2(p1.x + 1, p1.y);
            Vector2 p4 = new Vector2(p2.x, p2.y - 1);

            // The distance from the left vertex to the top vertex is step·√2, so this yields step
            // + 1; Convert.ToInt32 rounds, absorbing float error from the square root.
            int stepLength = 1 + Convert.ToInt32(Vector2.Distance(p2, p1) / Mathf.Sqrt(2));

            int stepLength1 = stepLength - 1;

            Vector2 start1 = p1;

            Vector2 end1 = p2;

            // Each pass of this loop lays one diagonal running up-right, then shifts both ends by
            // (+1, -1) to the next parallel diagonal.
            for (int i = 0; i < stepLength; i++)
            {
                getEdgePoint(start1, end1, stepLength, list);
                start1.x += 1;
                start1.y -= 1;

                end1.x += 1;
                end1.y -= 1;
            }

            // The second lattice starts one cell right of the left vertex and one cell below the
            // top vertex, filling the cells between first-pass points with one fewer row and
            // column.
            start1 = p3;

            end1 = p4;

            for (int i = 0; i < stepLength1; i++)
            {
                getEdgePoint(start1, end1, stepLength1, list);
                start1.x += 1;
                start1.y -= 1;

                end1.x += 1;
                end1.y -= 1;
            }
        }

        /// <summary>
        /// Adds stepLength points from start towards end spaced √2 apart, one diagonal grid cell
        /// each; end only sets the direction, and when start equals end the direction is zero so
        /// every point equals start.
        /// </summary>
        private static void getEdgePoint(Vector2 start, Vector2 end, int stepLength, List<Vector2> list)
        {
            Vector2 dir = end - start;
            dir = dir.normalized;
            float d = Mathf.Sqrt(2);
            for (int i = 0; i < stepLength; i++)
            {
                list.Add(start + dir * i * d);
            }
        }

        /// <summary>
        /// Output is ceil(width·scale) by ceil(height·scale); each output pixel maps back to source
        /// position i/scale, e.g. scale 2 and i = 3 give u = 1.5, x1 = 1, x2 = 2 and weight 0.5 on
        /// each column.
        /// </summary>
        public static Texture2D ScaleTextureBilinear(Texture2D originalTexture, float scaleFactor)
        {
            // Create a new texture with scaled dimensions
            Texture2D newTexture = new Texture2D(Mathf.CeilToInt(originalTexture.width * scaleFactor), Mathf.CeilToInt(originalTexture.height * scaleFactor));

            // Calculate new pixel scaling factor
            float scalePixelSizeFactor = 1.0f / scaleFactor;
            int originalWidthMinusOne = originalTexture.width - 1;
            int originalHeightMinusOne = originalTexture.height - 1;

            // Scale pixels using bilinear interpolation
            for (int j = 0; j < newTexture.height; j++)
            {
                for (int i = 0; i < newTexture.width; i++)
                {
                    float u = i * scalePixelSizeFactor;
                    float v = j * scalePixelSizeFactor;

                    // Get the four neighboring pixels
                    int x1 = Mathf.Min(originalWidthMinusOne, Mathf.FloorToInt(u));
                    int y1 = Mathf.Min(originalHeightMinusOne, Mathf.FloorToInt(v));
                    // Clamping the second neighbour to the last column or row repeats edge pixels
                    // instead of reading past the texture.
                    int x2 = Mathf.Min(originalWidthMinusOne, x1 + 1);
                    int y2 = Mathf.Min(originalHeightMinusOne, y1 + 1);

                    // Compute weights
                    float xWeight = u - x1;
                    float yWeight = v - y1;

                    float topLeftWeight = (1 - xWeight) * (1 - yWeight);
                    float topRightWeight = xWeight * (1 - yWeight);
                    float bottomLeftWeight = (1 - xWeight) * yWeight;
                    float bottomRightWeight = xWeight * yWeight;

                    // Interpolate between the four neighboring pixels
                    Color topLeft = originalTexture.GetPixel(x1, y1);
                    Color topRight = originalTexture.GetPixel(x2, y1);
                    Color bottomLeft = originalTexture.GetPixel(x1, y2);
                    Color bottomRight = originalTexture.GetPixel(x2, y2);

                    Color newPixel = new Color(
                        Mathf.Clamp01(topLeft.r * topLeftWeight + topRight.r * topRightWeight + bottomLeft.r * bottomLeftWeight + bottomRight.r * bottomRightWeight),
                        Mathf.Clamp01(topLeft.g * topLeftWeight + topRight.g * topRightWeight + bottomLeft.g * bottomLeftWeight + bottomRight.g * bottomRightWeight),
                        Mathf.Clamp01(topLeft.b * topLeftWeight + topRight.b * topRightWeight + bottomLeft.b * bottomLeftWeight + bottomRight.b * bottomRightWeight),
                        Mathf.Clamp01(topLeft.a * topLeftWeight + topRight.a * topRightWeight + bottomLeft.a * bottomLeftWeight + bottomRight.a * bottomRightWeight)
                    );

                    newTexture.SetPixel(i, j, newPixel);
                }
            }

            return newTexture;
        }

        /// <summary>
        /// HostToNetworkOrder followed by GetBytes in host order always yields big-endian bytes;
        /// writes 8 bytes at pos and returns pos + 8, throwing IndexOutOfRangeException part-way if
        /// the buffer is too short.
        /// </summary>
        public static int writeLong(byte[] bytes, int pos, long value)
        {
            byte[] bytesTem = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(value));
            for (int i = 0; i < bytesTem.Length; i++)
            {
                bytes[pos + i] = bytesTem[i];
            }

            return bytesTem.Length + pos;
        }

        /// <summary>
        /// Same scheme with 4 bytes, e.g. writeInt(buf, 0, 1) stores 00 00 00 01 and returns 4.
        /// </summary>
        public static int writeInt(byte[] bytes, int pos, int value)
        {
            byte[] bytesTem = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(value));
            for (int i = 0; i < bytesTem.Length; i++)
            {
                bytes[pos + i] = bytesTem[i];
            }

            return bytesTem.Length + pos;
        }

        /// <summary>
        /// Same scheme with 2 bytes, returning pos + 2.
        /// </summary>
        public static int writeShort(byte[] bytes, int pos, short value)
        {
            byte[] bytesTem = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(value));
            for (int i = 0; i < bytesTem.Length; i++)
            {
                bytes[pos + i] = bytesTem[i];
            }

            return bytesTem.Length + pos;
        }


        /// <summary>
        /// Copies the bytes as they are, with no length prefix, and returns the offset after them.
        /// </summary>
        public static int writeBytes(byte[] bytes, int pos, byte[] valuesBytes)
        {
            for (int i = 0; i < valuesBytes.Length; i++)
            {
                bytes[pos + i] = valuesBytes[i];
            }

            return valuesBytes.Length + pos;
        }

        /// <summary>
        /// All three Chinese variants map to "zh" and every other language, English included, maps
        /// to "en"; the detected language is also logged.
        /// </summary>
        public static string getSystemLanguage()
        {
            var sys = Application.systemLanguage;
            Debug.Log("系统语言：" + sys.ToString());
            switch (sys)
            {
                case SystemLanguage.ChineseSimplified:
                    return "zh";
                case SystemLanguage.ChineseTraditional:
                    return "zh";
                case SystemLanguage.Chinese:
                    return "zh";
                case SystemLanguage.English:
                    return "en";
                default:
                    return "en";
            }
        }

        /// <summary>
        /// Checks go itself first, then each ancestor upwards, returning the nearest match, or null
        /// when go is null or no object in the chain has a T.
        /// </summary>
        public static T FindInParents<T>(GameObject go) where T : Component
        {
            if (go == null) return null;
            var comp = go.GetComponent<T>();

            if (comp == null)
            {
                Transform t = go.transform.parent;
                while (t != null && comp == null)
                {
                    comp = t.gameObject.GetComponent<T>();
                    t = t.parent;
                }
            }

            return comp;
        }

        /// <summary>
        /// Keeps everything before the first '.' and appends changeStr, so "a/b.c.txt" with ".png"
        /// gives "a/b.png"; a dot earlier in the path, such as in a folder name, also cuts there.
        /// </summary>
        public static string changePathExtensions(string path, string changeStr)
        {
            char[] delimiterChars = {'.'};
            string[] parts = path.Split(delimiterChars);
            return parts[0] + changeStr;
        }

        /// <summary>
        /// Divides by 1024 while the value is at least 1024 and a larger unit remains, so GB is the
        /// cap: 1536 gives "1.5 KB" and 5 TB gives "5120.0 GB".
        /// </summary>
        public static string FormatFileSize(long size)
        {
            string[] uintString = new[] {"B", "KB", "MB", "GB"};
            double count = size;
            int index = 0;
            for (; count >= 1024 && index + 1 < uintString.Length; ++index, count /= 1024)
            {
            }

            return string.Format("{0:0.0} {1}", count, uintString[index]);
        }

        /// <summary>
        /// Same first-dot rule as changePathExtensions, with nothing appended.
        /// </summary>
        public static string getPathNoExtensions(string path)
        {
            char[] delimiterChars = {'.'};
            string[] parts = path.Split(delimiterChars);
            return parts[0];
        }

        public static char[] intToCharArray(int value)
        {
            return value.ToString().ToCharArray();
        }

        /// <summary>
        /// Seconds are dropped and hours do not wrap at 24, e.g. 90000 gives "25:00".
        /// </summary>
        public static string showTimeHHMM(int timeInSeconds)
        {
            int hours = timeInSeconds / 3600;
            int remainder = timeInSeconds % 3600;
            int minutes = remainder / 60;
            return string.Format("{0:00}:{1:00}", hours, minutes);
        }

        //format strings as DD HH MM SS.
        public static string showTimeDDHHMMSS(int timeInSeconds)
        {
            // Returns only the largest non-zero unit: 90061 gives "01D", 3700 gives "01H", 59
            // gives "59S" and 0 gives "00S".
            int day = timeInSeconds / (24 * 3600);
            if (day > 0)
            {
                return string.Format("{0:00}D", day);
            }

            int hours = timeInSeconds % (24 * 3600);
            int hour = hours / 3600;

            if (hour > 0)
            {
                return string.Format("{0:00}H", hour);
            }

            hours %= 3600;
            int mm = hours / 60;
            if (mm > 0)
            {
                return string.Format("{0:00}M", mm);
            }

            hours %= 60;
            int ss = hours;
            return string.Format("{0:00}S", ss);
        }

        //format strings as DD:HH:MM:SS.
        public static string showTimeDDHHMMSSLong(int timeInSeconds)
        {
            // Splits into days, then hours, minutes and seconds of the remainder, e.g. 90061 gives
            // "01:01:01:01".
            int day = timeInSeconds / (24 * 3600);
            int hours = timeInSeconds % (24 * 3600);
            int hour = hours / 3600;

            hours = hours % 3600;
            int mm = hours / 60;
            hours %= 60;
            int ss = hours;

            return string.Format("{0:00}:{1:00}:{2:00}:{3:00}", day, hour, mm, ss);
        }

        public static string showTimeHHMMSS(int timeInSeconds)
        {
            // Hours do not wrap at 24, e.g. 3725 gives "01:02:05" and 90000 gives "25:00:00".
            int hours = timeInSeconds / 3600;
            int remainder = timeInSeconds % 3600;
            int minutes = remainder / 60;
            int seconds = remainder % 60;
            return string.Format("{0:00}:{1:00}:{2:00}", hours, minutes, seconds);
        }
        
        public static string showTimeHHMMSS(TimeSpan span)
        {
            // Uses the Hours component only, so whole days are dropped: a span of 1 day 2 hours
            // gives "02:00:00".
            return string.Format("{0:00}:{1:00}:{2:00}", span.Hours, span.Minutes, span.Seconds);
        }

        /// <summary>
        /// With shorString false every unit is shown; with true, leading zero units are dropped:
        /// 3600 gives "01H 00M 00S", 65 gives "01M 05S" and 5 gives "05S".
        /// </summary>
        public static string showTimeHHMMSS(int timeInSeconds, bool shorString)
        {
            int hours = timeInSeconds / 3600;
            int remainder = timeInSeconds % 3600;
            int minutes = remainder / 60;
            int seconds = remainder % 60;
            if (!shorString)
                return string.Format("{0:00}H {1:00}M {2:00}S", hours, minutes, seconds);
            if (hours != 0)
                return string.Format("{0:00}H {1:00}M {2:00}S", hours, minutes, seconds);
            else if (minutes == 0)
                return string.Format("{0:00}S", seconds);
            else
                return string.Format("{0:00}M {1:00}S", minutes, seconds);
        }

        public static string ShowTimeMMSS(int timeInSeconds)
        {
            // Minutes do not wrap into hours, e.g. 3725 gives "62:05".
            int minute = timeInSeconds / 60;
            int second = timeInSeconds % 60;

            return string.Format("{0:00}:{1:00}", minute, second);
        }

        public static string[] splitString(string str, string delimiter)
        {
            // Each character of delimiter is a separate separator, so ",;" splits "a,b;c" into
            // three parts, and adjacent separators produce empty entries.
            char[] delimiterChars = delimiter.ToCharArray();
            return str.Split(delimiterChars);
        }

        public static double ConvertDateTimeInt(DateTime time)
        {
            // The epoch is passed through the current time zone's ToLocalTime, so the result
            // depends on the machine's time zone; ConvertIntDateTime uses the same start point, so
            // the two round-trip.
            DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
            return (time - startTime).TotalSeconds;
        }

        public static DateTime ConvertIntDateTime(double d)
        {
            // Inverse of ConvertDateTimeInt: adds d seconds to the same zone-adjusted epoch.
            System.DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
            return startTime.AddSeconds(d);
        }
    }

    /// <summary>
    /// Get hands out a list from the shared pool; the pool is built with an action that clears a
    /// list, and a released list may be returned by a later Get.
    /// </summary>
    static class ListPool<T>
    {
        // Object pool to avoid allocations.
        private static readonly ObjectPool<List<T>> s_ListPool = new ObjectPool<List<T>>(null, l => l.Clear());

        public static List<T> Get()
        {
            return s_ListPool.Get();
        }

        /// <summary>
        /// After release the caller must stop using the list, since another caller may receive the
        /// same instance.
        /// </summary>
        public static void Release(List<T> toRelease)
        {
            s_ListPool.Release(toRelease);
        }
    }
}
