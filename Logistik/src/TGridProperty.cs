/*
 * Describes a grid by its name, a sort string and an array of TGridColumn entries, each with a
 * field name, width, visibility flag and sort position. Both classes only store values. Nothing
 * here applies the sort or checks that a column's field name exists.
 */
namespace Logistik
{
    public class TGridProperty
    {
        string __gridname;
        string __gridsort;
        /// <summary>
        /// Stored by reference and null until assigned, so readers must handle a missing array as
        /// well as an empty one.
        /// </summary>
        TGridColumn[] __columns;

        public virtual string gridname
        {
            set
            {
                __gridname = value;
            }
            get
            {
                return __gridname;
            }
        }
        public virtual string gridsort
        {
            set
            {
                __gridsort = value;
            }
            get
            {
                return __gridsort;
            }
        }
        public virtual TGridColumn[] columns
        {
            set
            {
                __columns = value;
            }
            get
            {
                return __columns;
            }
        }
    }

    public class TGridColumn
    {
        string __fieldname;
        int __width;
        /// <summary>
        /// Defaults to false, so a column created with new and not configured counts as hidden.
        /// </summary>
        bool __visible;
        /// <summary>
        /// There is no uniqueness or range check, so two columns may share the same sortorder
        /// value.
        /// </summary>
        int __sortorder;

        public virtual string fieldname
        {
            set
            {
                __fieldname = value;
            }
            get
            {
                return __fieldname;
            }
        }

        public virtual int width
        {
            set
            {
                __width = value;
            }
            get
            {
                return __width;
            }
        }

        public virtual bool visible
        {
            set
            {
                __visible = value;
            }
            get
            {
                return __visible;
            }
        }
        public virtual int sortorder
        {
            set
            {
                __sortorder = value;
            }
            get
            {
                return __sortorder;
            }
        }
    }
}
