/*
 * Holds one Revit element's id, insertion point and host, optionally with its facing and hand
 * orientations and rotation, as plain mutable values with no logic of its own.
 */
using Autodesk.Revit.DB;

namespace OblaTor.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        /// <summary>
        /// Both constructors set this, and the Id setter can replace it afterwards, so it is not
        /// fixed for the object's lifetime.
        /// </summary>
        private ElementId _id;
        private XYZ _insertionPoint;
        private Element _host;
        private XYZ _facingOrientation;
        private XYZ _handOrientation;
        private double _rotation;

        public XYZ HandOrientation
        {
            get { return _handOrientation; }
            set { _handOrientation = value; }
        }

        public XYZ FacingOrientation
        {
            get { return _facingOrientation; }
            set { _facingOrientation = value; }
        }

        public double Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public Element Host
        {
            get { return _host; }
            set { _host = value; }
        }

        /// <summary>
        /// Leaves both orientations null and Rotation at 0.0, so a zero Rotation here does not show
        /// that an angle was read.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host= host;
        }

        /// <summary>
        /// Stores each argument exactly as given, with no null or range check.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        public XYZ InsertionPoint
        {
            get { return _insertionPoint; }
            set { _insertionPoint = value; }
        }

        public ElementId Id
        {
            get { return _id; }
            set { _id = value; }
        }
    }
}
