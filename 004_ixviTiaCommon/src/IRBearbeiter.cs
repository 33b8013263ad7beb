using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;


namespace ixviTia.Common
{
	/// <summary>
	/// Equality is decided by comparing the XML serialization of the public fields id and name, not
	/// by reference.
	/// </summary>
	[Serializable()]
	public class Bearbeiter
	{
		
		public long  id;
        public string name;

        /// <summary>
        /// One per thread, shared by every instance; while a comparison runs on a thread, every
        /// Equals call on that thread returns true.
        /// </summary>
        [ThreadStatic]
        static bool inEquals;

        /// <summary>
        /// A new editor starts with id -1 and an empty name.
        /// </summary>
        public Bearbeiter()
			:this(-1, string.Empty)
		{
		}
		
        public  Bearbeiter(long id, string name)
		{
			this.id=id;
            this.name = name;
		}

        public object Clone()
        {
            // Shallow copy of id and name.
            return this.MemberwiseClone();
        }

        /// <summary>
		/// standard overriden Equals method
		/// </summary>
		/// <param name="obj">the object to compare it to</param>
		/// <returns>true if it's the same object, false if it's null or another thing</returns>
		public override bool Equals(object obj)
		{
            // While a comparison is running, a nested call returns true without comparing.
            if (inEquals) return true;
			if (obj == null) return false; 
			Bearbeiter p = obj as Bearbeiter; 
			if (p == null) return false;
            return Equals(p);
		}

		/// <summary>
		/// overriden Equals method for that class
		/// </summary>
		/// <param name="p">the Bearbeiter object to compare it to</param>
		/// <returns>true if it's the same object, false if it's null or another thing</returns>
		public bool Equals(Bearbeiter p)
		{
            if (inEquals) return true;
			if (p == null) return false;

            // Raised before serializing and cleared afterwards, also when serializing fails, so
            // Equals calls made during serialization return true.
            inEquals = true;
            XmlSerializer serializer = new XmlSerializer(typeof(Bearbeiter));
			
            
            StringWriter thisXml = new StringWriter();
            StringWriter otherXml = new StringWriter();
            // Both objects are written to XML text; e.g. two separate instances built as (1, "A")
            // produce identical text and are equal.
            try
            {
                serializer.Serialize(thisXml, this);
                serializer.Serialize(otherXml, p);
            }
            finally
            {
                inEquals = false;
            }
            return 
                thisXml.ToString().Equals(otherXml.ToString());
		}

		/// <summary>
		/// overriden GetHashCode()
		/// </summary>
		public override int GetHashCode()
		{
			// A constant hash stays consistent with the field-based Equals, but every instance
			// falls into the same hash bucket.
			return 0;
		}
	}

    /// <summary>
    /// Strongly-typed enumerator for the Bearbeiter class.
    /// </summary>
    public class BearbeiterEnumerator : System.Collections.IEnumerator
    {

        private System.Collections.IEnumerator iEnBaseEnumerator;

        /// <summary>
        /// Initializes a new instance of the BearbeiterEnumerator class.
        /// </summary>
        /// <param name="mappings">The collection that should be enumerated.</param>
        public BearbeiterEnumerator(BearbeiterCollection mappings)
        {
            // Wraps the collection's own enumerator; a null collection throws here.
            this.iEnBaseEnumerator = mappings.GetEnumerator();
        }
        
       #region "Utility methods"

        /// <summary>
        /// Advances the state of the enumeration, returning true if more elements are 
        /// present, or false if there are no more elements
        /// </summary>
        public bool IEnumerator_MoveNext()
        {
            return iEnBaseEnumerator.MoveNext();
        }

        /// <summary>
        /// Resets the enumeration to its initial state.
        /// </summary>
        public void IEnumerator_Reset()
        {
            iEnBaseEnumerator.Reset();
        }

       #endregion

        #region IEnumerator Members

        /// <summary>
        /// Advances the state of the enumeration, returning true if more elements are 
        /// present, or false if there are no more elements
        /// </summary>
        public bool MoveNext()
        {
            return iEnBaseEnumerator.MoveNext();
        }

        /// <summary>
        /// Resets the enumeration to its initial state.
        /// </summary>
        public void Reset()
        {
            iEnBaseEnumerator.Reset();
        }

        /// <summary>
        /// The Bearbeiter in the collection that is currently being pointed to.
        /// </summary>
        public Bearbeiter Current
        {
            get
            {
                // An element that is not a Bearbeiter throws InvalidCastException here.
                return ((Bearbeiter)(iEnBaseEnumerator.Current));
            }
        }

        /// <summary>
        /// Returns the object in the collection that is currently being pointed to.
        /// </summary>
        public object IEnumerator_Current
        {
            get
            {
                return iEnBaseEnumerator.Current;
            }
        }

        /// <summary>
        /// The non-generic interface returns the raw element without casting.
        /// </summary>
        object IEnumerator.Current
        {
            get
            {
                return iEnBaseEnumerator.Current;
            }
        }

        #endregion
    }
}
