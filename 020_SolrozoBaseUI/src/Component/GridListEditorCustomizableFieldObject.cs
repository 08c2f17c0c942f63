/*
 * Adapts one custom field source to a fixed set of typed, numbered properties that a grid editor
 * can bind as columns. Each property passes its slot number to a private get or set helper for its
 * type. The helper asks the manager's current CustomFieldMap for the field at that type and
 * position, then reads or writes that field through the source. The manager and source are
 * supplied once in the constructor and shared by every property, and the map is fetched again on
 * each access rather than held. When no field is mapped at a slot, reads give null, false or 0 and
 * writes do nothing.
 */
using System;
using System.ComponentModel;

using Solrozo.NetKernel.CustomField;

namespace Solrozo.BaseUI.Component
{
    /// <summary>
    /// Exposes seven slot families: 20 long, 30 double, 30 string, 20 link, 20 date-time, 20
    /// boolean and 20 enum, 160 slot properties in all, plus two read-only properties that forward
    /// from the map. Each family has its own position numbering, so slot 0 of one family and slot 0
    /// of another resolve to unrelated fields. Apart from the event and its raiser, nothing is
    /// stored here beyond the two references, so the values live entirely in the source.
    /// </summary>
    public class GridListEditorCustomizableFieldObject : INotifyPropertyChanged
    {
        /// <summary>
        /// Read on every property access to reach CustomFieldMap, and assigned only in the
        /// constructor. A map replaced inside the manager is therefore seen by the next read or
        /// write without creating a new instance of this class.
        /// </summary>
        private ICustomFieldManager _CustomFieldManager;

        /// <summary>
        /// Holds the actual values for this object. Every getter helper receives values from it as
        /// object and converts them, and every setter helper passes values to it boxed, so each
        /// instance reads and writes exactly one source.
        /// </summary>
        private ICustomFieldSource _CustomFieldSource;

        /// <summary>
        /// Neither argument is checked. A null manager or source does not fail here but surfaces as
        /// a NullReferenceException on the first property read or write, including ExistCustomField
        /// and CustomFieldMap.
        /// </summary>
        public GridListEditorCustomizableFieldObject(
            ICustomFieldManager customFieldManager,
            ICustomFieldSource customFieldSource)
        {
            // Only the reference is stored. The map is not consulted until a property is first
            // accessed, so it may change freely before then.
            this._CustomFieldManager = customFieldManager;

            this._CustomFieldSource = customFieldSource;
        }
        /// <summary>
        /// 长整型0
        /// </summary>
        [GridEditor(null, "LONG|0")]
        public long? Long0
        {
            // When adding or renumbering a slot, keep the number in the property name, the number
            // after the bar in the GridEditor text and the index passed here the same, as every
            // existing slot does.
            get
            {
                // Returns null both when no Long field is mapped at position 0 and when the mapped
                // field holds no value, so a blank cell does not tell these two cases apart.
                return this.GetLongCustomFieldValue(0);
            }
            // An assigned null reaches the helper unchanged. It is passed on to the source as a
            // null reference, because a long? without a value boxes to null.
            set
            {
                // If position 0 has no Long field in the map, the assignment is dropped without
                // error, and the next read still returns null.
                this.SetLongCustomFieldValue(0, value);
            }
        }

        /// <summary>
        /// 长整型1
        /// </summary>
        [GridEditor(null, "LONG|1")]
        public long? Long1
        {
            get
            {
                return this.GetLongCustomFieldValue(1);
            }
            set
            {
                this.SetLongCustomFieldValue(1, value);
            }
        }
        /// <summary>
        /// 长整型2
        /// </summary>
        [GridEditor(null, "LONG|2")]
        public long? Long2
        {
            get
            {
                return this.GetLongCustomFieldValue(2);
            }
            set
            {
                this.SetLongCustomFieldValue(2, value);
            }
        }
        /// <summary>
        /// 长整型3
        /// </summary>
        [GridEditor(null, "LONG|3")]
        public long? Long3
        {
            get
            {
                return this.GetLongCustomFieldValue(3);
            }
            set
            {
                this.SetLongCustomFieldValue(3, value);
            }
        }
        /// <summary>
        /// 长整型4
        /// </summary>
        [GridEditor(null, "LONG|4")]
        public long? Long4
        {
            get
            {
                return this.GetLongCustomFieldValue(4);
            }
            set
            {
                this.SetLongCustomFieldValue(4, value);
            }
        }
        /// <summary>
        /// 长整型5
        /// </summary>
        [GridEditor(null, "LONG|5")]
        public long? Long5
        {
            get
            {
                return this.GetLongCustomFieldValue(5);
            }
            set
            {
                this.SetLongCustomFieldValue(5, value);
            }
        }
        /// <summary>
        /// 长整型6
        /// </summary>
        [GridEditor(null, "LONG|6")]
        public long? Long6
        {
            get
            {
                return this.GetLongCustomFieldValue(6);
            }
            set
            {
                this.SetLongCustomFieldValue(6, value);
            }
        }
        /// <summary>
        /// 长整型7
        /// </summary>
        [GridEditor(null, "LONG|7")]
        public long? Long7
        {
            get
            {
                return this.GetLongCustomFieldValue(7);
            }
            set
            {
                this.SetLongCustomFieldValue(7, value);
            }
        }
        /// <summary>
        /// 长整型8
        /// </summary>
        [GridEditor(null, "LONG|8")]
        public long? Long8
        {
            get
            {
                return this.GetLongCustomFieldValue(8);
            }
            set
            {
                this.SetLongCustomFieldValue(8, value);
            }
        }
        /// <summary>
        /// 长整型9
        /// </summary>
        [GridEditor(null, "LONG|9")]
        public long? Long9
        {
            get
            {
                return this.GetLongCustomFieldValue(9);
            }
            set
            {
                this.SetLongCustomFieldValue(9, value);
            }
        }
        /// <summary>
        /// 长整型10
        /// </summary>
        [GridEditor(null, "LONG|10")]
        public long? Long10
        {
            get
            {
                // Each read repeats the map lookup and the source read. A grid that reads this
                // cell many times therefore does that much work each time, and nothing is cached
                // between reads.
                return this.GetLongCustomFieldValue(10);
            }
            set
            {
                this.SetLongCustomFieldValue(10, value);
            }
        }
        /// <summary>
        /// 长整型11
        /// </summary>
        [GridEditor(null, "LONG|11")]
        public long? Long11
        {
            get
            {
                return this.GetLongCustomFieldValue(11);
            }
            set
            {
                this.SetLongCustomFieldValue(11, value);
            }
        }
        /// <summary>
        /// 长整型12
        /// </summary>
        [GridEditor(null, "LONG|12")]
        public long? Long12
        {
            get
            {
                return this.GetLongCustomFieldValue(12);
            }
            set
            {
                this.SetLongCustomFieldValue(12, value);
            }
        }
        /// <summary>
        /// 长整型13
        /// </summary>
        [GridEditor(null, "LONG|13")]
        public long? Long13
        {
            get
            {
                return this.GetLongCustomFieldValue(13);
            }
            set
            {
                this.SetLongCustomFieldValue(13, value);
            }
        }
        /// <summary>
        /// 长整型14
        /// </summary>
        [GridEditor(null, "LONG|14")]
        public long? Long14
        {
            get
            {
                return this.GetLongCustomFieldValue(14);
            }
            set
            {
                this.SetLongCustomFieldValue(14, value);
            }
        }
        /// <summary>
        /// 长整型15
        /// </summary>
        [GridEditor(null, "LONG|15")]
        public long? Long15
        {
            get
            {
                return this.GetLongCustomFieldValue(15);
            }
            set
            {
                this.SetLongCustomFieldValue(15, value);
            }
        }
        /// <summary>
        /// 长整型16
        /// </summary>
        [GridEditor(null, "LONG|16")]
        public long? Long16
        {
            get
            {
                return this.GetLongCustomFieldValue(16);
            }
            set
            {
                this.SetLongCustomFieldValue(16, value);
            }
        }
        /// <summary>
        /// 长整型17
        /// </summary>
        [GridEditor(null, "LONG|17")]
        public long? Long17
        {
            get
            {
                return this.GetLongCustomFieldValue(17);
            }
            set
            {
                this.SetLongCustomFieldValue(17, value);
            }
        }
        /// <summary>
        /// 长整型18
        /// </summary>
        [GridEditor(null, "LONG|18")]
        public long? Long18
        {
            get
            {
                return this.GetLongCustomFieldValue(18);
            }
            set
            {
                this.SetLongCustomFieldValue(18, value);
            }
        }
        /// <summary>
        /// 长整型19
        /// </summary>
        [GridEditor(null, "LONG|19")]
        public long? Long19
        {
            get
            {
                // Position 19 is the last Long slot. A map that places a Long field at position 20
                // or higher has no property here that reaches it.
                return this.GetLongCustomFieldValue(19);
            }
            set
            {
                this.SetLongCustomFieldValue(19, value);
            }
        }
        /// <summary>
        /// 小数0
        /// </summary>
        [GridEditor(null, "DOUBLE|0")]
        public double? Double0
        {
            // Uses the Double family's own numbering. Double0 and Long0 therefore look up
            // different fields, even though both are position 0.
            get
            {
                // A stored integer is widened by the helper, so a stored long 3 reads back as 3.0
                // rather than failing.
                return this.GetDoubleCustomFieldValue(0);
            }
            set
            {
                // A double? holding no value boxes to a null reference, so clearing the cell
                // writes null to the source rather than 0.
                this.SetDoubleCustomFieldValue(0, value);
            }
        }
        /// <summary>
        /// 小数1
        /// </summary>
        [GridEditor(null, "DOUBLE|1")]
        public double? Double1
        {
            get
            {
                return this.GetDoubleCustomFieldValue(1);
            }
            set
            {
                this.SetDoubleCustomFieldValue(1, value);
            }
        }
        /// <summary>
        /// 小数2
        /// </summary>
        [GridEditor(null, "DOUBLE|2")]
        public double? Double2
        {
            get
            {
                return this.GetDoubleCustomFieldValue(2);
            }
            set
            {
                this.SetDoubleCustomFieldValue(2, value);
            }
        }
        /// <summary>
        /// 小数3
        /// </summary>
        [GridEditor(null, "DOUBLE|3")]
        public double? Double3
        {
            get
            {
                return this.GetDoubleCustomFieldValue(3);
            }
            set
            {
                this.SetDoubleCustomFieldValue(3, value);
            }
        }
        /// <summary>
        /// 小数4
        /// </summary>
        [GridEditor(null, "DOUBLE|4")]
        public double? Double4
        {
            get
            {
                return this.GetDoubleCustomFieldValue(4);
            }
            set
            {
                this.SetDoubleCustomFieldValue(4, value);
            }
        }
        /// <summary>
        /// 小数5
        /// </summary>
        [GridEditor(null, "DOUBLE|5")]
        public double? Double5
        {
            get
            {
                return this.GetDoubleCustomFieldValue(5);
            }
            set
            {
                this.SetDoubleCustomFieldValue(5, value);
            }
        }
        /// <summary>
        /// 小数6
        /// </summary>
        [GridEditor(null, "DOUBLE|6")]
        public double? Double6
        {
            get
            {
                return this.GetDoubleCustomFieldValue(6);
            }
            set
            {
                this.SetDoubleCustomFieldValue(6, value);
            }
        }
        /// <summary>
        /// 小数7
        /// </summary>
        [GridEditor(null, "DOUBLE|7")]
        public double? Double7
        {
            get
            {
                return this.GetDoubleCustomFieldValue(7);
            }
            set
            {
                this.SetDoubleCustomFieldValue(7, value);
            }
        }
        /// <summary>
        /// 小数8
        /// </summary>
        [GridEditor(null, "DOUBLE|8")]
        public double? Double8
        {
            get
            {
                return this.GetDoubleCustomFieldValue(8);
            }
            set
            {
                this.SetDoubleCustomFieldValue(8, value);
            }
        }
        /// <summary>
        /// 小数9
        /// </summary>
        [GridEditor(null, "DOUBLE|9")]
        public double? Double9
        {
            get
            {
                return this.GetDoubleCustomFieldValue(9);
            }
            set
            {
                this.SetDoubleCustomFieldValue(9, value);
            }
        }
        /// <summary>
        /// 小数10
        /// </summary>
        [GridEditor(null, "DOUBLE|10")]
        public double? Double10
        {
            get
            {
                return this.GetDoubleCustomFieldValue(10);
            }
            set
            {
                this.SetDoubleCustomFieldValue(10, value);
            }
        }
        /// <summary>
        /// 小数11
        /// </summary>
        [GridEditor(null, "DOUBLE|11")]
        public double? Double11
        {
            get
            {
                return this.GetDoubleCustomFieldValue(11);
            }
            set
            {
                this.SetDoubleCustomFieldValue(11, value);
            }
        }
        /// <summary>
        /// 小数12
        /// </summary>
        [GridEditor(null, "DOUBLE|12")]
        public double? Double12
        {
            get
            {
                return this.GetDoubleCustomFieldValue(12);
            }
            set
            {
                this.SetDoubleCustomFieldValue(12, value);
            }
        }
        /// <summary>
        /// 小数13
        /// </summary>
        [GridEditor(null, "DOUBLE|13")]
        public double? Double13
        {
            get
            {
                return this.GetDoubleCustomFieldValue(13);
            }
            set
            {
                this.SetDoubleCustomFieldValue(13, value);
            }
        }
        /// <summary>
        /// 小数14
        /// </summary>
        [GridEditor(null, "DOUBLE|14")]
        public double? Double14
        {
            get
            {
                return this.GetDoubleCustomFieldValue(14);
            }
            set
            {
                this.SetDoubleCustomFieldValue(14, value);
            }
        }
        /// <summary>
        /// 小数15
        /// </summary>
        [GridEditor(null, "DOUBLE|15")]
        public double? Double15
        {
            get
            {
                return this.GetDoubleCustomFieldValue(15);
            }
            set
            {
                this.SetDoubleCustomFieldValue(15, value);
            }
        }
        /// <summary>
        /// 小数16
        /// </summary>
        [GridEditor(null, "DOUBLE|16")]
        public double? Double16
        {
            get
            {
                return this.GetDoubleCustomFieldValue(16);
            }
            set
            {
                this.SetDoubleCustomFieldValue(16, value);
            }
        }
        /// <summary>
        /// 小数17
        /// </summary>
        [GridEditor(null, "DOUBLE|17")]
        public double? Double17
        {
            get
            {
                return this.GetDoubleCustomFieldValue(17);
            }
            set
            {
                this.SetDoubleCustomFieldValue(17, value);
            }
        }
        /// <summary>
        /// 小数18
        /// </summary>
        [GridEditor(null, "DOUBLE|18")]
        public double? Double18
        {
            get
            {
                return this.GetDoubleCustomFieldValue(18);
            }
            set
            {
                this.SetDoubleCustomFieldValue(18, value);
            }
        }
        /// <summary>
        /// 小数19
        /// </summary>
        [GridEditor(null, "DOUBLE|19")]
        public double? Double19
        {
            get
            {
                // Double29 is the highest of the 30 Double slots, numbered 0 through 29.
                return this.GetDoubleCustomFieldValue(19);
            }
            set
            {
                this.SetDoubleCustomFieldValue(19, value);
            }
        }
        /// <summary>
        /// 小数20
        /// </summary>
        [GridEditor(null, "DOUBLE|20")]
        public double? Double20
        {
            get
            {
                return this.GetDoubleCustomFieldValue(20);
            }
            set
            {
                this.SetDoubleCustomFieldValue(20, value);
            }
        }
        /// <summary>
        /// 小数21
        /// </summary>
        [GridEditor(null, "DOUBLE|21")]
        public double? Double21
        {
            get
            {
                return this.GetDoubleCustomFieldValue(21);
            }
            set
            {
                this.SetDoubleCustomFieldValue(21, value);
            }
        }
        /// <summary>
        /// 小数22
        /// </summary>
        [GridEditor(null, "DOUBLE|22")]
        public double? Double22
        {
            get
            {
                return this.GetDoubleCustomFieldValue(22);
            }
            set
            {
                this.SetDoubleCustomFieldValue(22, value);
            }
        }
        /// <summary>
        /// 小数23
        /// </summary>
        [GridEditor(null, "DOUBLE|23")]
        public double? Double23
        {
            get
            {
                return this.GetDoubleCustomFieldValue(23);
            }
            set
            {
                this.SetDoubleCustomFieldValue(23, value);
            }
        }
        /// <summary>
        /// 小数24
        /// </summary>
        [GridEditor(null, "DOUBLE|24")]
        public double? Double24
        {
            get
            {
                return this.GetDoubleCustomFieldValue(24);
            }
            set
            {
                this.SetDoubleCustomFieldValue(24, value);
            }
        }
        /// <summary>
        /// 小数25
        /// </summary>
        [GridEditor(null, "DOUBLE|25")]
        public double? Double25
        {
            get
            {
                return this.GetDoubleCustomFieldValue(25);
            }
            set
            {
                this.SetDoubleCustomFieldValue(25, value);
            }
        }
        /// <summary>
        /// 小数26
        /// </summary>
        [GridEditor(null, "DOUBLE|26")]
        public double? Double26
        {
            get
            {
                return this.GetDoubleCustomFieldValue(26);
            }
            set
            {
                this.SetDoubleCustomFieldValue(26, value);
            }
        }
        /// <summary>
        /// 小数27
        /// </summary>
        [GridEditor(null, "DOUBLE|27")]
        public double? Double27
        {
            get
            {
                return this.GetDoubleCustomFieldValue(27);
            }
            set
            {
                this.SetDoubleCustomFieldValue(27, value);
            }
        }
        /// <summary>
        /// 小数28
        /// </summary>
        [GridEditor(null, "DOUBLE|28")]
        public double? Double28
        {
            get
            {
                return this.GetDoubleCustomFieldValue(28);
            }
            set
            {
                this.SetDoubleCustomFieldValue(28, value);
            }
        }
        /// <summary>
        /// 小数29
        /// </summary>
        [GridEditor(null, "DOUBLE|29")]
        public double? Double29
        {
            get
            {
                return this.GetDoubleCustomFieldValue(29);
            }
            set
            {
                this.SetDoubleCustomFieldValue(29, value);
            }
        }
        /// <summary>
        /// 字符串0
        /// </summary>
        [GridEditor(null, "STRING|0")]
        public string String0
        {
            // The String family also has 30 slots, 0 through 29, numbered separately from the
            // other families.
            get
            {
                // The helper does not pass a null stored value through. A mapped field with no
                // value reads as an empty string, while an unmapped slot reads as null.
                return this.GetStringCustomFieldValue(0);
            }
            set
            {
                // The string is passed on as given, without trimming. An empty string and null
                // therefore reach the source as different values.
                this.SetStringCustomFieldValue(0, value);
            }
        }
        /// <summary>
        /// 字符串1
        /// </summary>
        [GridEditor(null, "STRING|1")]
        public string String1
        {
            get
            {
                return this.GetStringCustomFieldValue(1);
            }
            set
            {
                this.SetStringCustomFieldValue(1, value);
            }
        }
        /// <summary>
        /// 字符串2
        /// </summary>
        [GridEditor(null, "STRING|2")]
        public string String2
        {
            get
            {
                return this.GetStringCustomFieldValue(2);
            }
            set
            {
                this.SetStringCustomFieldValue(2, value);
            }
        }
        /// <summary>
        /// 字符串3
        /// </summary>
        [GridEditor(null, "STRING|3")]
        public string String3
        {
            get
            {
                return this.GetStringCustomFieldValue(3);
            }
            set
            {
                this.SetStringCustomFieldValue(3, value);
            }
        }
        /// <summary>
        /// 字符串4
        /// </summary>
        [GridEditor(null, "STRING|4")]
        public string String4
        {
            get
            {
                return this.GetStringCustomFieldValue(4);
            }
            set
            {
                this.SetStringCustomFieldValue(4, value);
            }
        }
        /// <summary>
        /// 字符串5
        /// </summary>
        [GridEditor(null, "STRING|5")]
        public string String5
        {
            get
            {
                return this.GetStringCustomFieldValue(5);
            }
            set
            {
                this.SetStringCustomFieldValue(5, value);
            }
        }
        /// <summary>
        /// 字符串6
        /// </summary>
        [GridEditor(null, "STRING|6")]
        public string String6
        {
            get
            {
                return this.GetStringCustomFieldValue(6);
            }
            set
            {
                this.SetStringCustomFieldValue(6, value);
            }
        }
        /// <summary>
        /// 字符串7
        /// </summary>
        [GridEditor(null, "STRING|7")]
        public string String7
        {
            get
            {
                return this.GetStringCustomFieldValue(7);
            }
            set
            {
                this.SetStringCustomFieldValue(7, value);
            }
        }
        /// <summary>
        /// 字符串8
        /// </summary>
        [GridEditor(null, "STRING|8")]
        public string String8
        {
            get
            {
                return this.GetStringCustomFieldValue(8);
            }
            set
            {
                this.SetStringCustomFieldValue(8, value);
            }
        }
        /// <summary>
        /// 字符串9
        /// </summary>
        [GridEditor(null, "STRING|9")]
        public string String9
        {
            get
            {
                return this.GetStringCustomFieldValue(9);
            }
            set
            {
                this.SetStringCustomFieldValue(9, value);
            }
        }
        /// <summary>
        /// 字符串10
        /// </summary>
        [GridEditor(null, "STRING|10")]
        public string String10
        {
            get
            {
                return this.GetStringCustomFieldValue(10);
            }
            set
            {
                this.SetStringCustomFieldValue(10, value);
            }
        }
        /// <summary>
        /// 字符串11
        /// </summary>
        [GridEditor(null, "STRING|11")]
        public string String11
        {
            get
            {
                return this.GetStringCustomFieldValue(11);
            }
            set
            {
                this.SetStringCustomFieldValue(11, value);
            }
        }
        /// <summary>
        /// 字符串12
        /// </summary>
        [GridEditor(null, "STRING|12")]
        public string String12
        {
            get
            {
                return this.GetStringCustomFieldValue(12);
            }
            set
            {
                this.SetStringCustomFieldValue(12, value);
            }
        }
        /// <summary>
        /// 字符串13
        /// </summary>
        [GridEditor(null, "STRING|13")]
        public string String13
        {
            get
            {
                return this.GetStringCustomFieldValue(13);
            }
            set
            {
                this.SetStringCustomFieldValue(13, value);
            }
        }
        /// <summary>
        /// 字符串14
        /// </summary>
        [GridEditor(null, "STRING|14")]
        public string String14
        {
            get
            {
                return this.GetStringCustomFieldValue(14);
            }
            set
            {
                this.SetStringCustomFieldValue(14, value);
            }
        }
        /// <summary>
        /// 字符串15
        /// </summary>
        [GridEditor(null, "STRING|15")]
        public string String15
        {
            get
            {
                // Non-string stored values are turned into text on read. A stored number 12
                // appears here as "12", formatted with the current culture.
                return this.GetStringCustomFieldValue(15);
            }
            set
            {
                this.SetStringCustomFieldValue(15, value);
            }
        }
        /// <summary>
        /// 字符串16
        /// </summary>
        [GridEditor(null, "STRING|16")]
        public string String16
        {
            get
            {
                return this.GetStringCustomFieldValue(16);
            }
            set
            {
                this.SetStringCustomFieldValue(16, value);
            }
        }
        /// <summary>
        /// 字符串17
        /// </summary>
        [GridEditor(null, "STRING|17")]
        public string String17
        {
            get
            {
                return this.GetStringCustomFieldValue(17);
            }
            set
            {
                this.SetStringCustomFieldValue(17, value);
            }
        }
        /// <summary>
        /// 字符串18
        /// </summary>
        [GridEditor(null, "STRING|18")]
        public string String18
        {
            get
            {
                return this.GetStringCustomFieldValue(18);
            }
            set
            {
                this.SetStringCustomFieldValue(18, value);
            }
        }
        /// <summary>
        /// 字符串19
        /// </summary>
        [GridEditor(null, "STRING|19")]
        public string String19
        {
            get
            {
                return this.GetStringCustomFieldValue(19);
            }
            set
            {
                this.SetStringCustomFieldValue(19, value);
            }
        }
        /// <summary>
        /// 字符串20
        /// </summary>
        [GridEditor(null, "STRING|20")]
        public string String20
        {
            get
            {
                return this.GetStringCustomFieldValue(20);
            }
            set
            {
                this.SetStringCustomFieldValue(20, value);
            }
        }
        /// <summary>
        /// 字符串21
        /// </summary>
        [GridEditor(null, "STRING|21")]
        public string String21
        {
            get
            {
                return this.GetStringCustomFieldValue(21);
            }
            set
            {
                this.SetStringCustomFieldValue(21, value);
            }
        }
        /// <summary>
        /// 字符串22
        /// </summary>
        [GridEditor(null, "STRING|22")]
        public string String22
        {
            get
            {
                return this.GetStringCustomFieldValue(22);
            }
            set
            {
                this.SetStringCustomFieldValue(22, value);
            }
        }
        /// <summary>
        /// 字符串23
        /// </summary>
        [GridEditor(null, "STRING|23")]
        public string String23
        {
            get
            {
                return this.GetStringCustomFieldValue(23);
            }
            set
            {
                this.SetStringCustomFieldValue(23, value);
            }
        }
        /// <summary>
        /// 字符串24
        /// </summary>
        [GridEditor(null, "STRING|24")]
        public string String24
        {
            get
            {
                return this.GetStringCustomFieldValue(24);
            }
            set
            {
                this.SetStringCustomFieldValue(24, value);
            }
        }
        /// <summary>
        /// 字符串25
        /// </summary>
        [GridEditor(null, "STRING|25")]
        public string String25
        {
            get
            {
                return this.GetStringCustomFieldValue(25);
            }
            set
            {
                this.SetStringCustomFieldValue(25, value);
            }
        }
        /// <summary>
        /// 字符串26
        /// </summary>
        [GridEditor(null, "STRING|26")]
        public string String26
        {
            get
            {
                return this.GetStringCustomFieldValue(26);
            }
            set
            {
                this.SetStringCustomFieldValue(26, value);
            }
        }
        /// <summary>
        /// 字符串27
        /// </summary>
        [GridEditor(null, "STRING|27")]
        public string String27
        {
            get
            {
                return this.GetStringCustomFieldValue(27);
            }
            set
            {
                this.SetStringCustomFieldValue(27, value);
            }
        }
        /// <summary>
        /// 字符串28
        /// </summary>
        [GridEditor(null, "STRING|28")]
        public string String28
        {
            get
            {
                return this.GetStringCustomFieldValue(28);
            }
            set
            {
                this.SetStringCustomFieldValue(28, value);
            }
        }
        /// <summary>
        /// 字符串29
        /// </summary>
        [GridEditor(null, "STRING|29")]
        public string String29
        {
            get
            {
                // Last String slot. Positions 30 and above in the String family have no property.
                return this.GetStringCustomFieldValue(29);
            }
            set
            {
                this.SetStringCustomFieldValue(29, value);
            }
        }
        /// <summary>
        /// 连接0
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "LINK|0")]
        public long? Link0
        {
            // Link slots convert exactly as Long slots do, but they look up CustomFieldType.Link
            // and use the LongLookUp editor kind in the attribute. Link0 and Long0 are therefore
            // separate fields.
            get
            {
                // Returns null both for an unmapped position and for an empty stored value, as the
                // Long family does.
                return this.GetLinkCustomFieldValue(0);
            }
            set
            {
                // The selected long is written as given. A null selection clears the field by
                // passing a null reference.
                this.SetLinkCustomFieldValue(0, value);
            }
        }
        /// <summary>
        /// 连接1
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "LINK|1")]
        public long? Link1
        {
            get
            {
                return this.GetLinkCustomFieldValue(1);
            }
            set
            {
                this.SetLinkCustomFieldValue(1, value);
            }
        }
        /// <summary>
        /// 连接2
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "LINK|2")]
        public long? Link2
        {
            get
            {
                return this.GetLinkCustomFieldValue(2);
            }
            set
            {
                this.SetLinkCustomFieldValue(2, value);
            }
        }
        /// <summary>
        /// 连接3
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "LINK|3")]
        public long? Link3
        {
            get
            {
                return this.GetLinkCustomFieldValue(3);
            }
            set
            {
                this.SetLinkCustomFieldValue(3, value);
            }
        }
        /// <summary>
        /// 连接4
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "LINK|4")]
        public long? Link4
        {
            get
            {
                return this.GetLinkCustomFieldValue(4);
            }
            set
            {
                this.SetLinkCustomFieldValue(4, value);
            }
        }
        /// <summary>
        /// 连接5
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "LINK|5")]
        public long? Link5
        {
            get
            {
                return this.GetLinkCustomFieldValue(5);
            }
            set
            {
                this.SetLinkCustomFieldValue(5, value);
            }
        }
        /// <summary>
        /// 连接6
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "LINK|6")]
        public long? Link6
        {
            get
            {
                return this.GetLinkCustomFieldValue(6);
            }
            set
            {
                this.SetLinkCustomFieldValue(6, value);
            }
        }
        /// <summary>
        /// 连接7
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "LINK|7")]
        public long? Link7
        {
            get
            {
                return this.GetLinkCustomFieldValue(7);
            }
            set
            {
                this.SetLinkCustomFieldValue(7, value);
            }
        }
        /// <summary>
        /// 连接8
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "LINK|8")]
        public long? Link8
        {
            get
            {
                return this.GetLinkCustomFieldValue(8);
            }
            set
            {
                this.SetLinkCustomFieldValue(8, value);
            }
        }
        /// <summary>
        /// 连接9
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "LINK|9")]
        public long? Link9
        {
            get
            {
                return this.GetLinkCustomFieldValue(9);
            }
            set
            {
                this.SetLinkCustomFieldValue(9, value);
            }
        }
        /// <summary>
        /// 连接10
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "LINK|10")]
        public long? Link10
        {
            get
            {
                // Like every Link slot, this yields the raw long stored in the field. This object
                // does no lookup of what that number refers to.
                return this.GetLinkCustomFieldValue(10);
            }
            set
            {
                this.SetLinkCustomFieldValue(10, value);
            }
        }
        /// <summary>
        /// 连接11
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "LINK|11")]
        public long? Link11
        {
            get
            {
                return this.GetLinkCustomFieldValue(11);
            }
            set
            {
                this.SetLinkCustomFieldValue(11, value);
            }
        }
        /// <summary>
        /// 连接12
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "LINK|12")]
        public long? Link12
        {
            get
            {
                return this.GetLinkCustomFieldValue(12);
            }
            set
            {
                this.SetLinkCustomFieldValue(12, value);
            }
        }
        /// <summary>
        /// 连接13
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "LINK|13")]
        public long? Link13
        {
            get
            {
                return this.GetLinkCustomFieldValue(13);
            }
            set
            {
                this.SetLinkCustomFieldValue(13, value);
            }
        }
        /// <summary>
        /// 连接14
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "LINK|14")]
        public long? Link14
        {
            get
            {
                return this.GetLinkCustomFieldValue(14);
            }
            set
            {
                this.SetLinkCustomFieldValue(14, value);
            }
        }
        /// <summary>
        /// 连接15
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "LINK|15")]
        public long? Link15
        {
            get
            {
                return this.GetLinkCustomFieldValue(15);
            }
            set
            {
                this.SetLinkCustomFieldValue(15, value);
            }
        }
        /// <summary>
        /// 连接16
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "LINK|16")]
        public long? Link16
        {
            get
            {
                return this.GetLinkCustomFieldValue(16);
            }
            set
            {
                this.SetLinkCustomFieldValue(16, value);
            }
        }
        /// <summary>
        /// 连接17
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "LINK|17")]
        public long? Link17
        {
            get
            {
                return this.GetLinkCustomFieldValue(17);
            }
            set
            {
                this.SetLinkCustomFieldValue(17, value);
            }
        }
        /// <summary>
        /// 连接18
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "LINK|18")]
        public long? Link18
        {
            get
            {
                return this.GetLinkCustomFieldValue(18);
            }
            set
            {
                this.SetLinkCustomFieldValue(18, value);
            }
        }
        /// <summary>
        /// 连接19
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "LINK|19")]
        public long? Link19
        {
            get
            {
                // Link19 is the last of the 20 Link slots.
                return this.GetLinkCustomFieldValue(19);
            }
            set
            {
                this.SetLinkCustomFieldValue(19, value);
            }
        }
        /// <summary>
        /// 时间0
        /// </summary>
        [GridEditor(null, "DATETIME|0")]
        public DateTime? DateTime0
        {
            // DateTime slots use CustomFieldType.DateTime with their own 0 to 19 numbering.
            get
            {
                // A stored DateTime is returned as is, and a stored string is parsed. A stored
                // number makes the conversion throw, and the exception propagates out of this
                // getter.
                return this.GetDateTimeCustomFieldValue(0);
            }
            set
            {
                // Null clears the field by passing a null reference. A value is passed as a boxed
                // DateTime with its Kind unchanged.
                this.SetDateTimeCustomFieldValue(0, value);
            }
        }
        /// <summary>
        /// 时间1
        /// </summary>
        [GridEditor(null, "DATETIME|1")]
        public DateTime? DateTime1
        {
            get
            {
                return this.GetDateTimeCustomFieldValue(1);
            }
            set
            {
                this.SetDateTimeCustomFieldValue(1, value);
            }
        }
        /// <summary>
        /// 时间2
        /// </summary>
        [GridEditor(null, "DATETIME|2")]
        public DateTime? DateTime2
        {
            get
            {
                return this.GetDateTimeCustomFieldValue(2);
            }
            set
            {
                this.SetDateTimeCustomFieldValue(2, value);
            }
        }
        /// <summary>
        /// 时间3
        /// </summary>
        [GridEditor(null, "DATETIME|3")]
        public DateTime? DateTime3
        {
            get
            {
                return this.GetDateTimeCustomFieldValue(3);
            }
            set
            {
                this.SetDateTimeCustomFieldValue(3, value);
            }
        }
        /// <summary>
        /// 时间4
        /// </summary>
        [GridEditor(null, "DATETIME|4")]
        public DateTime? DateTime4
        {
            get
            {
                return this.GetDateTimeCustomFieldValue(4);
            }
            set
            {
                this.SetDateTimeCustomFieldValue(4, value);
            }
        }
        /// <summary>
        /// 时间5
        /// </summary>
        [GridEditor(null, "DATETIME|5")]
        public DateTime? DateTime5
        {
            get
            {
                return this.GetDateTimeCustomFieldValue(5);
            }
            set
            {
                this.SetDateTimeCustomFieldValue(5, value);
            }
        }
        /// <summary>
        /// 时间6
        /// </summary>
        [GridEditor(null, "DATETIME|6")]
        public DateTime? DateTime6
        {
            get
            {
                return this.GetDateTimeCustomFieldValue(6);
            }
            set
            {
                this.SetDateTimeCustomFieldValue(6, value);
            }
        }
        /// <summary>
        /// 时间7
        /// </summary>
        [GridEditor(null, "DATETIME|7")]
        public DateTime? DateTime7
        {
            get
            {
                return this.GetDateTimeCustomFieldValue(7);
            }
            set
            {
                this.SetDateTimeCustomFieldValue(7, value);
            }
        }
        /// <summary>
        /// 时间8
        /// </summary>
        [GridEditor(null, "DATETIME|8")]
        public DateTime? DateTime8
        {
            get
            {
                return this.GetDateTimeCustomFieldValue(8);
            }
            set
            {
                this.SetDateTimeCustomFieldValue(8, value);
            }
        }
        /// <summary>
        /// 时间9
        /// </summary>
        [GridEditor(null, "DATETIME|9")]
        public DateTime? DateTime9
        {
            get
            {
                return this.GetDateTimeCustomFieldValue(9);
            }
            set
            {
                this.SetDateTimeCustomFieldValue(9, value);
            }
        }
        /// <summary>
        /// 时间10
        /// </summary>
        [GridEditor(null, "DATETIME|10")]
        public DateTime? DateTime10
        {
            get
            {
                // Parsing of string values depends on the current culture, so the same stored text
                // can give different dates under different culture settings.
                return this.GetDateTimeCustomFieldValue(10);
            }
            set
            {
                this.SetDateTimeCustomFieldValue(10, value);
            }
        }
        /// <summary>
        /// 时间11
        /// </summary>
        [GridEditor(null, "DATETIME|11")]
        public DateTime? DateTime11
        {
            get
            {
                return this.GetDateTimeCustomFieldValue(11);
            }
            set
            {
                this.SetDateTimeCustomFieldValue(11, value);
            }
        }
        /// <summary>
        /// 时间12
        /// </summary>
        [GridEditor(null, "DATETIME|12")]
        public DateTime? DateTime12
        {
            get
            {
                return this.GetDateTimeCustomFieldValue(12);
            }
            set
            {
                this.SetDateTimeCustomFieldValue(12, value);
            }
        }
        /// <summary>
        /// 时间13
        /// </summary>
        [GridEditor(null, "DATETIME|13")]
        public DateTime? DateTime13
        {
            get
            {
                return this.GetDateTimeCustomFieldValue(13);
            }
            set
            {
                this.SetDateTimeCustomFieldValue(13, value);
            }
        }
        /// <summary>
        /// 时间14
        /// </summary>
        [GridEditor(null, "DATETIME|14")]
        public DateTime? DateTime14
        {
            get
            {
                return this.GetDateTimeCustomFieldValue(14);
            }
            set
            {
                this.SetDateTimeCustomFieldValue(14, value);
            }
        }

        /// <summary>
        /// 时间15
        /// </summary>
        [GridEditor(null, "DATETIME|15")]
        public DateTime? DateTime15
        {
            get
            {
                return this.GetDateTimeCustomFieldValue(15);
            }
            set
            {
                this.SetDateTimeCustomFieldValue(15, value);
            }
        }
        /// <summary>
        /// 时间16
        /// </summary>
        [GridEditor(null, "DATETIME|16")]
        public DateTime? DateTime16
        {
            get
            {
                return this.GetDateTimeCustomFieldValue(16);
            }
            set
            {
                this.SetDateTimeCustomFieldValue(16, value);
            }
        }
        /// <summary>
        /// 时间17
        /// </summary>
        [GridEditor(null, "DATETIME|17")]
        public DateTime? DateTime17
        {
            get
            {
                return this.GetDateTimeCustomFieldValue(17);
            }
            set
            {
                this.SetDateTimeCustomFieldValue(17, value);
            }
        }
        /// <summary>
        /// 时间18
        /// </summary>
        [GridEditor(null, "DATETIME|18")]
        public DateTime? DateTime18
        {
            get
            {
                return this.GetDateTimeCustomFieldValue(18);
            }
            set
            {
                this.SetDateTimeCustomFieldValue(18, value);
            }
        }
        /// <summary>
        /// 时间19
        /// </summary>
        [GridEditor(null, "DATETIME|19")]
        public DateTime? DateTime19
        {
            get
            {
                // Highest DateTime position reachable through a property.
                return this.GetDateTimeCustomFieldValue(19);
            }
            set
            {
                this.SetDateTimeCustomFieldValue(19, value);
            }
        }
        /// <summary>
        /// 判断0
        /// </summary>
        [GridEditor(null, EditorFieldType.CheckBox, "BOOLEAN|0")]
        public bool Boolean0
        {
            // The Boolean family returns a non-nullable bool and uses the CheckBox editor kind in
            // its attribute. A cell here is therefore never blank.
            get
            {
                // Reads false in three cases: when no field is mapped at position 0, when the
                // stored value is null, and when false is stored.
                return this.GetBooleanCustomFieldValue(0);
            }
            set
            {
                // Unchecking writes a real false rather than null, because a bool always boxes to
                // a non-null value.
                this.SetBooleanCustomFieldValue(0, value);
            }
        }
        /// <summary>
        /// 判断1
        /// </summary>
        [GridEditor(null, EditorFieldType.CheckBox, "BOOLEAN|1")]
        public bool Boolean1
        {
            get
            {
                return this.GetBooleanCustomFieldValue(1);
            }
            set
            {
                this.SetBooleanCustomFieldValue(1, value);
            }
        }
        /// <summary>
        /// 判断2
        /// </summary>
        [GridEditor(null, EditorFieldType.CheckBox, "BOOLEAN|2")]
        public bool Boolean2
        {
            get
            {
                return this.GetBooleanCustomFieldValue(2);
            }
            set
            {
                this.SetBooleanCustomFieldValue(2, value);
            }
        }
        /// <summary>
        /// 判断3
        /// </summary>
        [GridEditor(null, EditorFieldType.CheckBox, "BOOLEAN|3")]
        public bool Boolean3
        {
            get
            {
                return this.GetBooleanCustomFieldValue(3);
            }
            set
            {
                this.SetBooleanCustomFieldValue(3, value);
            }
        }
        /// <summary>
        /// 判断4
        /// </summary>
        [GridEditor(null, EditorFieldType.CheckBox, "BOOLEAN|4")]
        public bool Boolean4
        {
            get
            {
                return this.GetBooleanCustomFieldValue(4);
            }
            set
            {
                this.SetBooleanCustomFieldValue(4, value);
            }
        }
        /// <summary>
        /// 判断5
        /// </summary>
        [GridEditor(null, EditorFieldType.CheckBox, "BOOLEAN|5")]
        public bool Boolean5
        {
            get
            {
                return this.GetBooleanCustomFieldValue(5);
            }
            set
            {
                this.SetBooleanCustomFieldValue(5, value);
            }
        }
        /// <summary>
        /// 判断6
        /// </summary>
        [GridEditor(null, EditorFieldType.CheckBox, "BOOLEAN|6")]
        public bool Boolean6
        {
            get
            {
                return this.GetBooleanCustomFieldValue(6);
            }
            set
            {
                this.SetBooleanCustomFieldValue(6, value);
            }
        }
        /// <summary>
        /// 判断7
        /// </summary>
        [GridEditor(null, EditorFieldType.CheckBox, "BOOLEAN|7")]
        public bool Boolean7
        {
            get
            {
                return this.GetBooleanCustomFieldValue(7);
            }
            set
            {
                this.SetBooleanCustomFieldValue(7, value);
            }
        }
        /// <summary>
        /// 判断8
        /// </summary>
        [GridEditor(null, EditorFieldType.CheckBox, "BOOLEAN|8")]
        public bool Boolean8
        {
            get
            {
                return this.GetBooleanCustomFieldValue(8);
            }
            set
            {
                this.SetBooleanCustomFieldValue(8, value);
            }
        }
        /// <summary>
        /// 判断9
        /// </summary>
        [GridEditor(null, EditorFieldType.CheckBox, "BOOLEAN|9")]
        public bool Boolean9
        {
            get
            {
                return this.GetBooleanCustomFieldValue(9);
            }
            set
            {
                this.SetBooleanCustomFieldValue(9, value);
            }
        }
        /// <summary>
        /// 判断10
        /// </summary>
        [GridEditor(null, EditorFieldType.CheckBox, "BOOLEAN|10")]
        public bool Boolean10
        {
            get
            {
                // A stored 0 reads as unchecked and any other number reads as checked, because the
                // helper converts with Convert.ToBoolean.
                return this.GetBooleanCustomFieldValue(10);
            }
            set
            {
                this.SetBooleanCustomFieldValue(10, value);
            }
        }
        /// <summary>
        /// 判断11
        /// </summary>
        [GridEditor(null, EditorFieldType.CheckBox, "BOOLEAN|11")]
        public bool Boolean11
        {
            get
            {
                return this.GetBooleanCustomFieldValue(11);
            }
            set
            {
                this.SetBooleanCustomFieldValue(11, value);
            }
        }
        /// <summary>
        /// 判断12
        /// </summary>
        [GridEditor(null, EditorFieldType.CheckBox, "BOOLEAN|12")]
        public bool Boolean12
        {
            get
            {
                return this.GetBooleanCustomFieldValue(12);
            }
            set
            {
                this.SetBooleanCustomFieldValue(12, value);
            }
        }
        /// <summary>
        /// 判断13
        /// </summary>
        [GridEditor(null, EditorFieldType.CheckBox, "BOOLEAN|13")]
        public bool Boolean13
        {
            get
            {
                return this.GetBooleanCustomFieldValue(13);
            }
            set
            {
                this.SetBooleanCustomFieldValue(13, value);
            }
        }
        /// <summary>
        /// 判断14
        /// </summary>
        [GridEditor(null, EditorFieldType.CheckBox, "BOOLEAN|14")]
        public bool Boolean14
        {
            get
            {
                return this.GetBooleanCustomFieldValue(14);
            }
            set
            {
                this.SetBooleanCustomFieldValue(14, value);
            }
        }
        /// <summary>
        /// 判断15
        /// </summary>
        [GridEditor(null, EditorFieldType.CheckBox, "BOOLEAN|15")]
        public bool Boolean15
        {
            get
            {
                return this.GetBooleanCustomFieldValue(15);
            }
            set
            {
                this.SetBooleanCustomFieldValue(15, value);
            }
        }
        /// <summary>
        /// 判断16
        /// </summary>
        [GridEditor(null, EditorFieldType.CheckBox, "BOOLEAN|16")]
        public bool Boolean16
        {
            get
            {
                return this.GetBooleanCustomFieldValue(16);
            }
            set
            {
                this.SetBooleanCustomFieldValue(16, value);
            }
        }
        /// <summary>
        /// 判断17
        /// </summary>
        [GridEditor(null, EditorFieldType.CheckBox, "BOOLEAN|17")]
        public bool Boolean17
        {
            get
            {
                return this.GetBooleanCustomFieldValue(17);
            }
            set
            {
                this.SetBooleanCustomFieldValue(17, value);
            }
        }
        /// <summary>
        /// 判断18
        /// </summary>
        [GridEditor(null, EditorFieldType.CheckBox, "BOOLEAN|18")]
        public bool Boolean18
        {
            get
            {
                return this.GetBooleanCustomFieldValue(18);
            }
            set
            {
                this.SetBooleanCustomFieldValue(18, value);
            }
        }
        /// <summary>
        /// 判断19
        /// </summary>
        [GridEditor(null, EditorFieldType.CheckBox, "BOOLEAN|19")]
        public bool Boolean19
        {
            get
            {
                // Boolean19 closes the 20 Boolean slots.
                return this.GetBooleanCustomFieldValue(19);
            }
            set
            {
                this.SetBooleanCustomFieldValue(19, value);
            }
        }
        /// <summary>
        /// 枚举0
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "ENUM|0")]
        public long Enum0
        {
            // Enum slots hold a plain long, not long?, and use the LongLookUp editor kind in their
            // attribute. Both an unmapped slot and an empty value read as 0.
            get
            {
                // The result is the stored number itself. Whatever the number means is left to the
                // map and the editor, not to this object.
                return this.GetEnumCustomFieldValue(0);
            }
            set
            {
                // Always writes a value, since a long cannot be null. Selecting 0 stores 0 rather
                // than clearing the field.
                this.SetEnumCustomFieldValue(0, value);
            }
        }
        /// <summary>
        /// 枚举1
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "ENUM|1")]
        public long Enum1
        {
            get
            {
                return this.GetEnumCustomFieldValue(1);
            }
            set
            {
                this.SetEnumCustomFieldValue(1, value);
            }
        }
        /// <summary>
        /// 枚举2
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "ENUM|2")]
        public long Enum2
        {
            get
            {
                return this.GetEnumCustomFieldValue(2);
            }
            set
            {
                this.SetEnumCustomFieldValue(2, value);
            }
        }

        /// <summary>
        /// 枚举3
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "ENUM|3")]
        public long Enum3
        {
            get
            {
                return this.GetEnumCustomFieldValue(3);
            }
            set
            {
                this.SetEnumCustomFieldValue(3, value);
            }
        }
        /// <summary>
        /// 枚举4
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "ENUM|4")]
        public long Enum4
        {
            get
            {
                return this.GetEnumCustomFieldValue(4);
            }
            set
            {
                this.SetEnumCustomFieldValue(4, value);
            }
        }
        /// <summary>
        /// 枚举5
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "ENUM|5")]
        public long Enum5
        {
            get
            {
                return this.GetEnumCustomFieldValue(5);
            }
            set
            {
                this.SetEnumCustomFieldValue(5, value);
            }
        }
        /// <summary>
        /// 枚举6
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "ENUM|6")]
        public long Enum6
        {
            get
            {
                return this.GetEnumCustomFieldValue(6);
            }
            set
            {
                this.SetEnumCustomFieldValue(6, value);
            }
        }
        /// <summary>
        /// 枚举7
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "ENUM|7")]
        public long Enum7
        {
            get
            {
                return this.GetEnumCustomFieldValue(7);
            }
            set
            {
                this.SetEnumCustomFieldValue(7, value);
            }
        }
        /// <summary>
        /// 枚举8
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "ENUM|8")]
        public long Enum8
        {
            get
            {
                return this.GetEnumCustomFieldValue(8);
            }
            set
            {
                this.SetEnumCustomFieldValue(8, value);
            }
        }
        /// <summary>
        /// 枚举9
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "ENUM|9")]
        public long Enum9
        {
            get
            {
                return this.GetEnumCustomFieldValue(9);
            }
            set
            {
                this.SetEnumCustomFieldValue(9, value);
            }
        }
        /// <summary>
        /// 枚举10
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "ENUM|10")]
        public long Enum10
        {
            get
            {
                // Stored numbers outside the long range make the conversion throw
                // OverflowException, which propagates through this getter.
                return this.GetEnumCustomFieldValue(10);
            }
            set
            {
                this.SetEnumCustomFieldValue(10, value);
            }
        }
        /// <summary>
        /// 枚举11
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "ENUM|11")]
        public long Enum11
        {
            get
            {
                return this.GetEnumCustomFieldValue(11);
            }
            set
            {
                this.SetEnumCustomFieldValue(11, value);
            }
        }
        /// <summary>
        /// 枚举12
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "ENUM|12")]
        public long Enum12
        {
            get
            {
                return this.GetEnumCustomFieldValue(12);
            }
            set
            {
                this.SetEnumCustomFieldValue(12, value);
            }
        }
        /// <summary>
        /// 枚举13
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "ENUM|13")]
        public long Enum13
        {
            get
            {
                return this.GetEnumCustomFieldValue(13);
            }
            set
            {
                this.SetEnumCustomFieldValue(13, value);
            }
        }
        /// <summary>
        /// 枚举14
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "ENUM|14")]
        public long Enum14
        {
            get
            {
                return this.GetEnumCustomFieldValue(14);
            }
            set
            {
                this.SetEnumCustomFieldValue(14, value);
            }
        }
        /// <summary>
        /// 枚举15
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "ENUM|15")]
        public long Enum15
        {
            get
            {
                return this.GetEnumCustomFieldValue(15);
            }
            set
            {
                this.SetEnumCustomFieldValue(15, value);
            }
        }
        /// <summary>
        /// 枚举16
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "ENUM|16")]
        public long Enum16
        {
            get
            {
                return this.GetEnumCustomFieldValue(16);
            }
            set
            {
                this.SetEnumCustomFieldValue(16, value);
            }
        }
        /// <summary>
        /// 枚举17
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "ENUM|17")]
        public long Enum17
        {
            get
            {
                return this.GetEnumCustomFieldValue(17);
            }
            set
            {
                this.SetEnumCustomFieldValue(17, value);
            }
        }
        /// <summary>
        /// 枚举18
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "ENUM|18")]
        public long Enum18
        {
            get
            {
                return this.GetEnumCustomFieldValue(18);
            }
            set
            {
                this.SetEnumCustomFieldValue(18, value);
            }
        }
        /// <summary>
        /// 枚举19
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "ENUM|19")]
        public long Enum19
        {
            get
            {
                // Last Enum slot, ending the positional families.
                return this.GetEnumCustomFieldValue(19);
            }
            set
            {
                this.SetEnumCustomFieldValue(19, value);
            }
        }
        /// <summary>
        /// 是有自定义字段
        /// </summary>
        [GridEditor(null, null, null,
        null, false, false, null)]
        public bool ExistCustomField
        {
            // Read-only, with no setter. It reflects whatever the manager's map reports at the
            // moment of reading.
            get
            {
                // The map is fetched fresh, so a map replaced on the manager is reflected here.
                // Its CustomFieldMap must not be null, or this read throws.
                return this._CustomFieldManager.CustomFieldMap.ExistCustomField;
            }
        }
        /// <summary>
        /// 自定义字段映射
        /// </summary>
        [GridEditor(null, null, null,
        null, false, false, null)]
        public ICustomFieldMap CustomFieldMap
        {
            // Gives callers the same map object the slot helpers use, so they can inspect which
            // positions are mapped without going through the slot properties.
            get
            {
                // Returned live from the manager rather than cached in a field.
                return this._CustomFieldManager.CustomFieldMap;
            }
        }


        /// <summary>
        /// 得到长整型自定义字段值
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private long? GetLongCustomFieldValue(int index)
        {
            // Resolves Long position index to a field through the current map. The index is not
            // range-checked here, so any int is passed straight to the lookup, and only the
            // lookup's result decides whether anything is read.
            var field = this._CustomFieldManager.CustomFieldMap.GetFieldByPosition(
                CustomFieldType.Long, index);

            // A null field means nothing is mapped at this slot. In that case the source is not
            // consulted at all.
            if (field != null)
            {
                // The source returns an untyped object, so the runtime type of the stored value
                // decides how the conversion below behaves.
                var value = this._CustomFieldSource.GetCustomFieldValue(field);

                // Checking for null before converting keeps an empty stored value as null.
                // Convert.ToInt64(null) would otherwise turn an empty cell into 0.
                if (value != null)
                {
                    // Accepts any IConvertible. A stored int 7 gives 7 and the string "42" gives
                    // 42. A double 2.5 rounds to even and gives 2, while 3.5 gives 4. A
                    // non-numeric string throws FormatException, and a value beyond the long range
                    // throws OverflowException.
                    return Convert.ToInt64(value);
                }
            }

            // Reached both when the slot is unmapped and when the stored value is null.
            return null;
        }

        /// <summary>
        /// 设置长整型自定义字段值
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        private void SetLongCustomFieldValue(int index, long? value)
        {
            // Repeats the same lookup as the getter. A read followed by a write on the same cell
            // performs two map lookups, and each uses whatever map is current at that moment.
            var field = this._CustomFieldManager.CustomFieldMap.GetFieldByPosition(
                CustomFieldType.Long, index);

            // The long? is boxed on the way in. A value of 5 becomes a boxed long, and null
            // becomes a null reference. When no field is mapped, the value is discarded without
            // error.
            if (field != null)
                this._CustomFieldSource.SetCustomFieldValue(field, value);
        }

        /// <summary>
        /// 得到小数自定义字段值
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private double? GetDoubleCustomFieldValue(int index)
        {
            // Same shape as the Long getter, but it resolves against CustomFieldType.Double, so
            // the position counts within the Double family only.
            var field = this._CustomFieldManager.CustomFieldMap.GetFieldByPosition(
                CustomFieldType.Double, index);

            // No field means the method falls through to return null without calling the source.
            if (field != null)
            {
                var value = this._CustomFieldSource.GetCustomFieldValue(field);

                if (value != null)
                {
                    // Widens integers exactly for typical magnitudes, so a stored long 3 gives
                    // 3.0. A string is parsed with the current culture, so text with a decimal
                    // separator can read differently on machines with different culture settings.
                    return Convert.ToDouble(value);
                }
            }

            // Shared exit for the unmapped case and the empty-value case.
            return null;
        }

        /// <summary>
        /// 设置小数自定义字段值
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        private void SetDoubleCustomFieldValue(int index, double? value)
        {
            // Looks up the Double field at index again on each write, because no field object is
            // cached between calls.
            var field = this._CustomFieldManager.CustomFieldMap.GetFieldByPosition(
                CustomFieldType.Double, index);

            // A double? without a value is boxed to a null reference, so clearing the cell passes
            // null to the source rather than 0.0.
            if (field != null)
                this._CustomFieldSource.SetCustomFieldValue(field, value);
        }

        /// <summary>
        /// 得到字符串自定义字段值
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private string GetStringCustomFieldValue(int index)
        {
            // Resolves the String family position. String positions run independently of the Long
            // and Double positions.
            var field = this._CustomFieldManager.CustomFieldMap.GetFieldByPosition(
                CustomFieldType.String, index);

            // Only when a field is mapped does the method read from the source and convert.
            // Otherwise it returns null further down.
            if (field != null)
            {
                // Value arrives as object and may be of any type the source stores.
                var value = this._CustomFieldSource.GetCustomFieldValue(field);

                // Unlike the long, double and date helpers, this one has no null check.
                // Convert.ToString of a null object returns an empty string, so a mapped but empty
                // slot reads as empty while an unmapped slot reads as null. A stored number 12
                // becomes "12", formatted with the current culture.
                return Convert.ToString(value);
            }

            // The only path that yields null from this method, since the conversion above never
            // returns null for a null input.
            return null;
        }

        /// <summary>
        /// 设置字符串自定义字段值
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        private void SetStringCustomFieldValue(int index, string value)
        {
            // Repeats the String-family lookup for the write, using the map that is current at
            // that moment.
            var field = this._CustomFieldManager.CustomFieldMap.GetFieldByPosition(
                CustomFieldType.String, index);

            // The string is handed to the source unchanged. Null and an empty string therefore
            // arrive as different values, and no conversion is applied on the way in.
            if (field != null)
                this._CustomFieldSource.SetCustomFieldValue(field, value);
        }

        /// <summary>
        /// 得到连接自定义字段值
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private long? GetLinkCustomFieldValue(int index)
        {
            // Identical in steps to the Long getter, but the lookup uses CustomFieldType.Link.
            // Link3 and Long3 therefore resolve to two different fields, even though both yield
            // long?.
            var field = this._CustomFieldManager.CustomFieldMap.GetFieldByPosition(
                CustomFieldType.Link, index);

            // An unmapped Link position returns null without touching the source.
            if (field != null)
            {
                var value = this._CustomFieldSource.GetCustomFieldValue(field);

                // The null guard keeps an empty link as null, so the editor can show no selection
                // instead of the number 0.
                if (value != null)
                {
                    // Same conversion rules as the Long helper. Fractional values round to even,
                    // and text that is not a number throws FormatException.
                    return Convert.ToInt64(value);
                }
            }

            // Common null result for an unmapped slot or an empty stored value.
            return null;
        }

        /// <summary>
        /// 设置连接自定义字段值
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        private void SetLinkCustomFieldValue(int index, long? value)
        {
            // The lookup uses the Link family with the same index the getter used. Reads and
            // writes of one property therefore address the same field as long as the map is
            // unchanged.
            var field = this._CustomFieldManager.CustomFieldMap.GetFieldByPosition(
                CustomFieldType.Link, index);

            // Writes the boxed long?, so null clears the link. The write is skipped when no Link
            // field is mapped at index.
            if (field != null)
                this._CustomFieldSource.SetCustomFieldValue(field, value);
        }

        /// <summary>
        /// 得到日期时间自定义字段值
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private DateTime? GetDateTimeCustomFieldValue(int index)
        {
            // Resolves the DateTime family position. Its numbering is separate from every other
            // family.
            var field = this._CustomFieldManager.CustomFieldMap.GetFieldByPosition(
                CustomFieldType.DateTime, index);

            // Without a mapped field, the method skips the source and returns null.
            if (field != null)
            {
                // Value type depends on the source. The conversion below handles a DateTime and a
                // string differently.
                var value = this._CustomFieldSource.GetCustomFieldValue(field);

                // The null guard keeps an empty date as null. Without it, Convert.ToDateTime(null)
                // would give DateTime.MinValue.
                if (value != null)
                {
                    // A stored DateTime comes back unchanged, and a string is parsed with the
                    // current culture. A numeric value such as a long throws InvalidCastException,
                    // because converting a number to a date is not supported by Convert.
                    return Convert.ToDateTime(value);
                }
            }

            // Reached for an unmapped slot or an empty stored value.
            return null;
        }

        /// <summary>
        /// 设置日期时间自定义字段值
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        private void SetDateTimeCustomFieldValue(int index, DateTime? value)
        {
            // Lookup is repeated on each write rather than shared with the getter.
            var field = this._CustomFieldManager.CustomFieldMap.GetFieldByPosition(
                CustomFieldType.DateTime, index);

            // Passes the DateTime? boxed. Null clears the field, and the Kind of a given value is
            // preserved as is.
            if (field != null)
                this._CustomFieldSource.SetCustomFieldValue(field, value);
        }

        /// <summary>
        /// 得到判断自定义字段值
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private bool GetBooleanCustomFieldValue(int index)
        {
            // Resolves the Boolean family position. The family result type is a plain bool, so
            // this method has no way to report "no value".
            var field = this._CustomFieldManager.CustomFieldMap.GetFieldByPosition(
                CustomFieldType.Boolean, index);

            // If nothing is mapped, the method returns false further down without reading the
            // source.
            if (field != null)
            {
                // Any stored type is accepted here and is left to the conversion to interpret.
                var value = this._CustomFieldSource.GetCustomFieldValue(field);

                // No null guard is needed for a bool, because Convert.ToBoolean(null) returns
                // false. A stored 0 gives false and any other number gives true. The strings
                // "True" and "false" parse case-insensitively, while text such as "1" or "yes"
                // throws FormatException.
                return Convert.ToBoolean(value);
            }

            // The unmapped case also reads false, so the check box shows unchecked whether the
            // slot is missing, empty or false.
            return false;
        }

        /// <summary>
        /// 设置判断自定义字段值
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        private void SetBooleanCustomFieldValue(int index, bool value)
        {
            // Same Boolean-family lookup as the getter, repeated for the write.
            var field = this._CustomFieldManager.CustomFieldMap.GetFieldByPosition(
                CustomFieldType.Boolean, index);

            // A bool always boxes to a non-null value. Unlike the nullable setters, this one can
            // never write null, and unchecking writes false.
            if (field != null)
                this._CustomFieldSource.SetCustomFieldValue(field, value);
        }

        /// <summary>
        /// 得到枚举自定义字段值
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private long GetEnumCustomFieldValue(int index)
        {
            // Resolves the Enum family position. The result is a plain long, so there is no
            // separate empty state.
            var field = this._CustomFieldManager.CustomFieldMap.GetFieldByPosition(
                CustomFieldType.Enum, index);

            // An unmapped position skips the source and yields 0 below.
            if (field != null)
            {
                // The stored object may be any numeric type or numeric text. The conversion below
                // decides which values are accepted.
                var value = this._CustomFieldSource.GetCustomFieldValue(field);

                // Convert.ToInt64(null) is 0, so an empty stored value reads the same as a stored
                // 0 and the same as an unmapped slot. The string "3" gives 3, and a double 1.5
                // rounds to even and gives 2.
                return Convert.ToInt64(value);
            }

            // Default result when no Enum field is mapped at index.
            return 0;
        }

        /// <summary>
        /// 设置枚举自定义字段值
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        private void SetEnumCustomFieldValue(int index, long value)
        {
            // Same Enum-family lookup as the getter, so reads and writes of one property address
            // one field under an unchanged map.
            var field = this._CustomFieldManager.CustomFieldMap.GetFieldByPosition(
                CustomFieldType.Enum, index);

            // The long is always boxed to a non-null value, so this setter writes 0 rather than
            // clearing the field. Nothing is written when the slot is unmapped.
            if (field != null)
                this._CustomFieldSource.SetCustomFieldValue(field, value);
        }

        /// <summary>
        /// Required by INotifyPropertyChanged. It is raised through NotifyPropertyChanged with
        /// whatever property name the caller passes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 告诉客户端，属性改变了。用于更改界面值
        /// </summary>
        /// <param name="info"></param>
        protected void NotifyPropertyChanged(String info)
        {
            // Skips raising the event when no handler is attached. Invoking the delegate while it
            // is null would throw NullReferenceException.
            if (PropertyChanged != null)
            {
                // The sender is this object, and info is passed without checking. A caller must
                // supply the name exactly as declared, for example "Long0", for a binding on that
                // property to match the notification.
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

    }
}
