/*
 * Talks to the tester over a serial port opened in the constructor and closed by Dispose. Each
 * query sends a three-byte request and reads a fixed-length answer, looping until every byte has
 * arrived, and Check rejects a frame whose first, second or last byte is wrong. Import sends one
 * request and then reads one full record per measurement, which ParseMeasure turns into a Measure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;
using PRIDEVIO;

namespace MISATIA
{
    /// <summary>
    /// The serial link to the tester. A request is cTokenStart, token, cTokenEnd; an answer
    /// starts with cTokenStart and its answer token and ends with cTokenEnd. Numbers are
    /// little-endian.
    /// </summary>
    public class MITEZAConnection : IDisposable
    {
        private readonly SerialPort port;

        public MITEZAConnection(string portName)
        {
            // The baud rate is the first entry of baudrates parsed as a number; int.Parse throws
            // FormatException if it is not one.
            port = new SerialPort(portName, int.Parse(MisaTia.baudrates[0]));
            // ReadTimeout is in milliseconds, so cMaxWaitForResponse counts seconds: 5 would give
            // 5000 ms before a Read throws TimeoutException.
            port.ReadTimeout = MisaTia.cMaxWaitForResponse * 1000;
            port.Open();
        }

        private void Send(byte token)
        {
            port.Write(new byte[] { MisaTia.cTokenStart, token, MisaTia.cTokenEnd }, 0, 3);
        }

        private byte[] Receive(byte answerToken, int length)
        {
            byte[] frame = new byte[length];
            // SerialPort.Read may return fewer bytes than asked for, so the loop asks only for the
            // remainder until the frame is full; with length 10 and a first read of 4, the next
            // call asks for 6 at offset 4.
            for (int read = 0; read < length; )
            {
                read += port.Read(frame, read, length - read);
            }
            Check(frame, answerToken);
            return frame;
        }

        private byte[] Request(byte token, byte answerToken)
        {
            Send(token);
            // Every simple query expects exactly cStdBufReadLen bytes; a shorter answer leaves
            // Receive waiting until the timeout.
            return Receive(answerToken, MisaTia.cStdBufReadLen);
        }

        public static void Check(byte[] frame, byte answerToken)
        {
            if (frame[0] != MisaTia.cTokenStart || frame[1] != answerToken || frame[frame.Length - 1] != MisaTia.cTokenEnd)
            {
                throw new InvalidDataException("The tester sent an unexpected answer.");
            }
        }

        /// <summary>
        /// Returns the model number and gives the tester's serial number.
        /// </summary>
        public int GetModel(out string serialNumber)
        {
            byte[] answer = Request(MisaTia.cTokenGetModel, MisaTia.cTokenGetModelAns);
            // Bytes 2 to 5 hold the model number, so the serial number starts at 6; non-ASCII
            // bytes decode as '?'.
            serialNumber = Encoding.ASCII.GetString(answer, 6, MisaTia.cAnzSerialnumber);
            return BitConverter.ToInt32(answer, 2);
        }

        public MITEZADeviceData GetConfig()
        {
            byte[] answer = Request(MisaTia.cTokenGetConfig, MisaTia.cTokenConfig);
            // Only the five configuration bytes are filled; getAutoVectorDataInformation sets
            // validity, serial and model number afterwards.
            return new MITEZADeviceData
            {
                Parameter = (GlobalParameter)answer[2],
                SamplingLength = (GlobalSamplingLength)answer[3],
                EvaluationLength = (GlobalEvaluationLength)answer[4],
                SystemOfUnit = (GlobalSystemOfUnits)answer[5],
                Language = (GlobalDeviceLanguage)answer[6]
            };
        }

        public int GetAnzMeasurements()
        {
            return Request(MisaTia.cTokenGetAnzMeasurements, MisaTia.cTokenAnzMeasurements)[2];
        }

        /// <summary>
        /// Reads the first count stored measurements, which the tester sends one record each.
        /// </summary>
        public List<Measure> Import(int count)
        {
            Send(MisaTia.cTokenGetFirstImportMes);
            List<Measure> measures = new List<Measure>();
            // A count of 0 still sends the request but reads nothing and returns an empty list.
            for (int i = 0; i < count; i++)
            {
                measures.Add(ParseMeasure(Receive(MisaTia.cTokenFirstImportMes, MisaTia.cTotalImportBytes)));
            }
            return measures;
        }

        /// <summary>
        /// The 21 values stand as Single from cStartByteParameter in GlobalParameter order, the
        /// points as Int16.
        /// </summary>
        public static Measure ParseMeasure(byte[] record)
        {
            Check(record, MisaTia.cTokenFirstImportMes);
            // A parameter's enum value selects its four-byte slot: value 3 reads from
            // cStartByteParameter + 12. The Single widens to double.
            Func<GlobalParameter, double> value = p => BitConverter.ToSingle(record, MisaTia.cStartByteParameter + 4 * (int)p);
            return new Measure
            {
                Ra = value(GlobalParameter.RA), Rq = value(GlobalParameter.RQ), Rsm = value(GlobalParameter.RSM),
                Rz = value(GlobalParameter.RZ), Rt = value(GlobalParameter.RT), Rp = value(GlobalParameter.RP),
                Rv = value(GlobalParameter.RV), Rc = value(GlobalParameter.RC), Rsk = value(GlobalParameter.RSK),
                Rmax = value(GlobalParameter.RMAX), RyJIS = value(GlobalParameter.RYJIS), RzJIS = value(GlobalParameter.RZJIS),
                RpASME = value(GlobalParameter.RPASME), RpmASME = value(GlobalParameter.RPMASME), RvASME = value(GlobalParameter.RVASME),
                R3z = value(GlobalParameter.R3Z), R3zmax = value(GlobalParameter.R3ZMAX), Rz1max = value(GlobalParameter.RZ1MAX),
                Rku = value(GlobalParameter.RKU), Rdq = value(GlobalParameter.RDQ), Rmrc = value(GlobalParameter.RMRC),
                SerialNumber = Encoding.ASCII.GetString(record, MisaTia.cStartByteSerialnumber, MisaTia.cAnzSerialnumber),
                OrderParameter = (GlobalParameter)record[MisaTia.cStartByteConfParameter],
                SamplingLength = (GlobalSamplingLength)record[MisaTia.cStartByteConfSampling],
                EvaluationLength = (GlobalEvaluationLength)record[MisaTia.cStartByteConfEvaluation],
                PointsGraphOriginalData = Points(record, MisaTia.cStartBytePointsOriginal, MisaTia.cAnzPointsOriginal),
                PointsGraphFilterData = Points(record, MisaTia.cStartBytePointsFiltered, MisaTia.cAnzPointsFiltered)
            };
        }

        private static List<short> Points(byte[] record, int start, int count)
        {
            List<short> points = new List<short>(count);
            for (int i = 0; i < count; i++)
            {
                // Points are two bytes apart: the third point (i = 2) comes from start + 4.
                points.Add(BitConverter.ToInt16(record, start + 2 * i));
            }
            return points;
        }

        public void Dispose()
        {
            port.Close();
        }
    }
}
