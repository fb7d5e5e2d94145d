/*
 * Measure is a mutable record for one measurement, filled in property by property after the empty
 * constructor. It carries the result values Ra to Rmr as doubles, the settings they were taken
 * with (sampling and evaluation length, parameter order, unit system), the serial number, and two
 * lists of 16-bit points plus an X axis list. No property checks or converts what it is given.
 */
using System.Collections.Generic;
using MISATIA;

namespace PRIDEVIO
{
    public class Measure
    {
        #region private params
        private double _ra;
        private double _rq;
        private double _rsm;
        private double _rsk;
        private double _rz;
        private double _rt;
        private double _rp;
        private double _rv;
        private double _rc;
        private double _rmax;
        private double _ryJIS;
        private double _rzJIS;
        private double _rpASME;
        private double _rpmASME;
        private double _rvASME;
        private double _R3z;
        private double _R3zMax;
        private double _Rz1max;
        private double _rku;
        private double _rdq;
        private double _rmrc;
        private double _rdc;
        private double _rmr;
        private string _SerialNumber;
        private GlobalSamplingLength _SamplingLength;
        private GlobalParameter _OrderParameter;
        private GlobalEvaluationLength _EvaluationLength;
        private GlobalSystemOfUnits _Unit;
        /// <summary>
        /// Both point lists and the X axis list start as null; nothing in this class allocates
        /// them, so readers must check for null before iterating.
        /// </summary>
        private List<short> _PointsGraphOriginalData;
        private List<short> _PointsGraphFilterData;
        private double _AverageRa;
        /// <summary>
        /// Exposed under the name AxisX.
        /// </summary>
        private List<double> _XAxis;
        #endregion

        #region public params
        /// <summary>
        /// Each property passes straight through to its field, so setting one value never updates
        /// another; AverageRa, for instance, is stored apart from Ra and is never derived from it.
        /// </summary>
        public double Ra { get => _ra; set => _ra = value; }
        public double Rq { get => _rq; set => _rq = value; }
        public double Rsm { get => _rsm; set => _rsm = value; }
        public double Rsk { get => _rsk; set => _rsk = value; }
        public double Rz { get => _rz; set => _rz = value; }
        public double Rt { get => _rt; set => _rt = value; }
        public double Rp { get => _rp; set => _rp = value; }
        public double Rv { get => _rv; set => _rv = value; }
        public double Rc { get => _rc; set => _rc = value; }
        public double Rmax { get => _rmax; set => _rmax = value; }
        public double RyJIS { get => _ryJIS; set => _ryJIS = value; }
        public double RzJIS { get => _rzJIS; set => _rzJIS = value; }
        public double RpASME { get => _rpASME; set => _rpASME = value; }
        public double RpmASME { get => _rpmASME; set => _rpmASME = value; }
        public double RvASME { get => _rvASME; set => _rvASME = value; }
        public double R3z { get => _R3z; set => _R3z = value; }
        public double R3zmax { get => _R3zMax; set => _R3zMax = value; }
        public double Rz1max { get => _Rz1max; set => _Rz1max = value; }
        public double Rku { get => _rku; set => _rku = value; }
        public double Rdq { get => _rdq; set => _rdq = value; }
        public double Rmrc { get => _rmrc; set => _rmrc = value; }
        public double Rdc { get => _rdc; set => _rdc = value; }
        public double Rmr { get => _rmr; set => _rmr = value; }
        public string SerialNumber { get => _SerialNumber; set => _SerialNumber = value; }
        public GlobalSamplingLength SamplingLength { get => _SamplingLength; set => _SamplingLength = value; }
        public GlobalParameter OrderParameter { get => _OrderParameter; set => _OrderParameter = value; }
        public GlobalEvaluationLength EvaluationLength { get => _EvaluationLength; set => _EvaluationLength = value; }
        public GlobalSystemOfUnits Unit { get => _Unit; set => _Unit = value; }
        public List<short> PointsGraphOriginalData { get => _PointsGraphOriginalData; set => _PointsGraphOriginalData = value; }
        public List<short> PointsGraphFilterData { get => _PointsGraphFilterData; set => _PointsGraphFilterData = value; }
        public double AverageRa { get => _AverageRa; set => _AverageRa = value; }
        public List<double> AxisX { get => _XAxis; set => _XAxis = value; }
        #endregion

        /// <summary>
        /// Leaves every double at 0, each enum at its zero value, and the serial number and lists
        /// null until a caller sets them.
        /// </summary>
        public Measure() { }
    }
}
