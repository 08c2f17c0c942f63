using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Solrozo.BaseUI.Component;

namespace Zalvarix.TubeBendTable
{
    /// <summary>
    /// Represents a bend table.
    /// </summary>
    [ComVisible(true)]
    [Guid("9D2F151F-2FDC-4D6C-902D-001CB3EEF389")]
    public interface IBendTable
    {
        /// <summary>
        /// Gets a list of entries.
        /// </summary>
        /// <returns>The entry list.</returns>
        [ComVisible(false)]
        IEnumerable<IBendEntry> GetEntryList();

        /// <summary>
        /// Adds an entry.
        /// </summary>
        /// <param name="entry">Entry to add.</param>
        [ComVisible(false)]
        void AddEntry(IBendEntry entry);

        /// <summary>
        /// Removes an entry.
        /// </summary>
        /// <param name="entry">Entry to remove.</param>
        [ComVisible(false)]
        void RemoveEntry(IBendEntry entry);

        /// <summary>
        /// Removes an entry.
        /// </summary>
        /// <param name="angle">Angle of the entry to remove.</param>
        /// <param name="radius">Radius of the entry to remove.</param>
        [ComVisible(false)]
        void RemoveEntry(double angle, double radius);

        /// <summary>
        /// Updates a bend factor with a new one.
        /// </summary>
        /// <param name="angle">The angle to identify the entry.</param>
        /// <param name="radius">The radius to identify the entry.</param>
        /// <param name="bendFactor">The bend factor to set.</param>
        [ComVisible(false)]
        void SetBendFactor(double angle, double radius, double bendFactor);
        
        /// <summary>
        /// Updates a couple of bend factors with a new ones.
        /// </summary>
        /// <param name="angle">The angle to identify the entry.</param>
        /// <param name="radius">The radius to identify the entry.</param>
        /// <param name="bendFactorLong">The bend factor of the long side to set.</param>
        /// <param name="bendFactorShort">The bend factor of the short side to set.</param>
        [ComVisible(false)]
        void SetBendFactor(double angle, double radius, double bendFactorLong, double bendFactorShort);
        
        /// <summary>
        /// Gets the bend factor value for the specified angle, radius and bend side.
        /// </summary>
        /// <param name="angle">The angle argument.</param>
        /// <param name="radius">The radius argument.</param>
        /// <param name="bendSide">The bend side argument.</param>
        /// <returns>The bend factor value.</returns>
        [DispId(100)]
        double GetFactorValue(double angle, double radius, BendSide bendSide);
    }
    
    [ComVisible(true)]
    [Guid("3ABEF786-8D91-4265-8B0A-29222CA34047")]
    public enum BendSide {
    	BendSideIrrelevant = -1,
    	BendSideShort = 0,
    	BendSideLong = 1

    }
    /// <summary>
    /// Represents a bend table entry.
    /// </summary>
    [ComVisible(true)]
    [Guid("BF3760C5-CF79-4766-9FFC-E03036D15663")]
    public interface IBendEntry : INotifyPropertyChanged
    {
    	/// <summary>
        /// Gets the angle associated with the entry.
        /// </summary>
        [ComVisible(false)]
        double Angle { get; }

        /// <summary>
        /// Gets the radius associated with the entry.
        /// </summary>
        [ComVisible(false)]
        double Radius { get; }

        /// <summary>
        /// Creates a copy of the entry.
        /// </summary>
        [ComVisible(false)]
        IBendEntry Clone();
    }

    /// <summary>
    /// Represents an entry of the bend table.
    /// It contains a simple bend factor, meaning a single bend factor used for both bend directions.
    /// </summary>
    [ComVisible(true)]
    [Guid("431F9032-DAB0-4FFE-919D-0D9BD3A9E936")]
    public interface IBendSimpleEntry : IBendEntry, INotifyPropertyChanged
    {
        /// <summary>
        /// Gets the simple bend factor associated with the entry.
        /// </summary>
        [ComVisible(false)]
        double BendFactor { get; set; }
    }

    /// <summary>
    /// Represents an entry of the bend table.
    /// It contains two bend factors, one for the long side and one for the short side,
    /// used for square section tubes.
    /// </summary>
    [ComVisible(true)]
    [Guid("9C4F090C-34C4-4323-81E7-657C4DC763A9")]
    public interface IBendDoubleEntry : IBendEntry, INotifyPropertyChanged
    {
        /// <summary>
        /// Gets the bend factor associated with the long side of the section.
        /// </summary>
        [ComVisible(false)]
        double BendFactorLong { get; set; }

        /// <summary>
        /// Gets the bend factor associated with the short side of the section.
        /// </summary>
        [ComVisible(false)]
        double BendFactorShort { get; set; }
    }

    /// <summary>
    /// Implementation of IBendSimpleEntry.
    /// It contains a simple bend factor, meaning a single bend factor used for both bend directions.
    /// </summary>
    [ComVisible(true)]
    [Guid("6393AF6F-74F7-4964-9894-B54E5011A869")]
    [ClassInterface(ClassInterfaceType.None)]
    [DataContract]
    public class BendSimpleEntry : IBendSimpleEntry
    {
        public BendSimpleEntry(double angle, double radius, double bendFactor)
        {
            Angle = angle;
            Radius = radius;
            BendFactor = bendFactor;
        }

        public IBendEntry Clone()
        {
            return new BendSimpleEntry( Angle, Radius, BendFactor);
        }
        /// <summary>
        /// Gets the angle associated with the entry.
        /// </summary>
        [GridEditor("ANGLE_DEG", default(EditorFieldType), "Zalvarix.TubeBendTable", "10", "Angle", true)]
        [DataMember]
        public double Angle { get; private set; }

        /// <summary>
        /// Gets the radius associated with the entry.
        /// </summary>
        [GridEditor("LENGTH", default(EditorFieldType), "Zalvarix.TubeBendTable", "11", "Radius", true)]
        [DataMember]
        public double Radius { get; private set; }

        private double _BendFactor;
        /// <summary>
        /// Gets the simple bend factor associated with the entry.
        /// </summary>
        [GridEditor("NUMBER", default(EditorFieldType), "Zalvarix.TubeBendTable", "12", "Bend factor")]
        [DataMember]
        public double BendFactor { 
            get { return _BendFactor; }
			set {
				if (_BendFactor != value)
				{
					_BendFactor = value;
					OnPropertyChanged("BendFactor");
				}
			}
        }

		#region INotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion
    }

    /// <summary>
    /// Implementation of IBendDoubleEntry.
    /// It contains two bend factors, one for the long side and one for the short side,
    /// used for square section tubes.
    /// </summary>
    [ComVisible(true)]
    [Guid("2D7703DB-426C-4EE5-9C24-F1424B24CB7E")]
    [ClassInterface(ClassInterfaceType.None)]
    [DataContract]
    public class BendDoubleEntry : IBendDoubleEntry
    {
        public BendDoubleEntry(double angle, double radius, double bendFactorLong, double bendFactorShort)
        {
            Angle = angle;
            Radius = radius;
            BendFactorLong = bendFactorLong;
            BendFactorShort = bendFactorShort;
        }
        public IBendEntry Clone()
        {
            return new BendDoubleEntry(Angle, Radius, BendFactorLong, BendFactorShort);
        }
        /// <summary>
        /// Gets the angle associated with the entry.
        /// </summary>
        [DataMember]
        [GridEditor("ANGLE_DEG", default(EditorFieldType), "Zalvarix.TubeBendTable", "10", "Angle", true)]
        public double Angle { get; private set; }

        /// <summary>
        /// Gets the radius associated with the entry.
        /// </summary>
        [DataMember]
        [GridEditor("LENGTH", default(EditorFieldType), "Zalvarix.TubeBendTable", "11", "Radius", true)]
        public double Radius { get; private set; }

        private double _BendFactorLong;
        /// <summary>
        /// Gets the bend factor associated with the long side of the section.
        /// </summary>
        [DataMember]
        [GridEditor("NUMBER", default(EditorFieldType), "Zalvarix.TubeBendTable", "13", "Bend factor long")]
        public double BendFactorLong { 
            get { return _BendFactorLong; }
			set {
				if (_BendFactorLong != value)
				{
					_BendFactorLong = value;
					OnPropertyChanged("BendFactorLong");
				}
			}
        }

        private double _BendFactorShort;
        /// <summary>
        /// Gets the bend factor associated with the short side of the section.
        /// </summary>
        [DataMember]
        [GridEditor("NUMBER", default(EditorFieldType), "Zalvarix.TubeBendTable", "14", "Bend factor short")]
        public double BendFactorShort { 
            get { return _BendFactorShort; }
			set {
				if (_BendFactorShort != value)
				{
					_BendFactorShort = value;
					OnPropertyChanged("BendFactorShort");
				}
			}
        }

		#region INotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion
    }
    
    /// <summary>
    /// Implementation of IBendTable.
    /// </summary>
    [ComVisible(true)]
    [Guid("4496BE47-D676-4068-B4B6-D3E162C4762A")]
    [ClassInterface(ClassInterfaceType.None)]
    [DataContract]
    [KnownType(typeof(List<BendDoubleEntry>))]
    [KnownType(typeof(List<BendSimpleEntry>))]
    [KnownType(typeof(BendSimpleEntry))]
    [KnownType(typeof(BendDoubleEntry))]
    public class BendTable : IBendTable
    {
        public void AddEntry(IBendEntry entry)
        {
            _EntryList.Add(entry);
        }

        [DataMember]
        private List<IBendEntry> _EntryList = new List<IBendEntry>();
        public IEnumerable<IBendEntry> GetEntryList()
        {
            return _EntryList;
        }

        public double GetFactorValue(double angle, double radius, BendSide bendSide)
        {
            double precision = 1e-12;
            IBendEntry entry = _EntryList.FirstOrDefault(bendEntry => Math.Abs(bendEntry.Angle - angle) < precision && Math.Abs(bendEntry.Radius - radius) < precision);
            if (entry != null)
            {
                if (entry is IBendDoubleEntry)
                {
                    var doubleEntry = entry as IBendDoubleEntry;
					return (bendSide == BendSide.BendSideLong) ? doubleEntry.BendFactorLong : doubleEntry.BendFactorShort;
                }

                return (entry as IBendSimpleEntry).BendFactor;
            }

            // Si l'angle+rayon n'existe pas on fait une moyenne des coefficients de cintrage
            // pondérée par l'inverse de la distance:
            // bend = [ (sum from i=1 to n) (bend_i / d_i) ] / (sum (1/d_i) )
            // d_i étant le carré de la distance entre (angle, rayon) et ceux de l'élément i.

            var value = 0.0;
            var distInvSum = 0.0;
            var factorToReturn = 0.0;
            foreach (var bendEntry in _EntryList)
            {
                var deltaAngle = Math.Pow(bendEntry.Angle - angle, 2);
                var deltaRadius = Math.Pow(bendEntry.Radius - radius, 2);
                var distance = deltaAngle + deltaRadius;
                double factor;
                if (bendEntry is IBendDoubleEntry)
                {
                    var doubleEntry = bendEntry as IBendDoubleEntry;
                    factor = (bendSide == BendSide.BendSideLong) ? doubleEntry.BendFactorLong : doubleEntry.BendFactorShort;
                }
                else
                {
                    factor = (bendEntry as IBendSimpleEntry).BendFactor;
                }
                if (distance <= precision)
                    return factor;

                value += factor / distance;
                distInvSum += 1 / distance;
            }

            if (distInvSum > Double.Epsilon)
                factorToReturn = value / distInvSum;

            return factorToReturn;
        }

        public void RemoveEntry(IBendEntry entry)
        {
            RemoveEntry(entry.Angle, entry.Radius);
        }

        public void RemoveEntry(double angle, double radius)
        {
            var entry = _EntryList.FirstOrDefault(bendEntry => bendEntry.Angle == angle && bendEntry.Radius == radius);
            _EntryList.Remove(entry);
        }

        public void SetBendFactor(double angle, double radius, double bendFactor)
        {
            var entry = _EntryList.FirstOrDefault(bendEntry => bendEntry.Angle == angle && bendEntry.Radius == radius);
            var simpleEntry = entry as BendSimpleEntry;
            if (simpleEntry != null)
            {
                simpleEntry.BendFactor = bendFactor;
            }
        }
        
        public void SetBendFactor(double angle, double radius, double bendFactorLong, double bendFactorShort)
        {
            var entry = _EntryList.FirstOrDefault(bendEntry => bendEntry.Angle == angle && bendEntry.Radius == radius);
            var doubleEntry = entry as BendDoubleEntry;
            if (doubleEntry != null)
            {
                doubleEntry.BendFactorLong = bendFactorLong;
                doubleEntry.BendFactorShort = bendFactorShort;
            }
        }
    }
}
