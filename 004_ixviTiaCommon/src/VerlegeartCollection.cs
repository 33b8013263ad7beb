/*
 * Keeps Verlegeart objects in a typed list built on CollectionBase. It offers lookup by position,
 * by id and by trimmed long name, a sorted id-to-name map, and the entry with the highest id. A
 * matching enumerator casts each element, so foreach over the collection yields Verlegeart
 * directly. The insert, remove, set and validate hooks are empty, so nothing is checked when items
 * are added.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace ixviTia.Common
{
    [Serializable()]
    public class VerlegeartCollection : CollectionBase
    {
        public int Add( Verlegeart value )
        {
            return List.Add( value );
        }

        public void AddRange( Verlegeart[] value )
        {
			for ( int i = 0; i<value.Length; i++ )
			{
				this.Add( value[i] );
			}
        }

		public void AddRange( VerlegeartCollection value )
		{
			for ( int i = 0; i < value.Count; i++ )
			{
				this.Add( value[i] );
			}
		}
        public bool Contains( Verlegeart value )
        {
            return List.Contains( value );
        }

        public void CopyTo( Verlegeart[] layArray, int intIndex )
        {
            List.CopyTo( layArray, intIndex );
        }

        public VerlegeartEnumerator GetEnumerator()
        {
            return new VerlegeartEnumerator( this );
        }

        public int IndexOf( Verlegeart value )
        {
            return( List.IndexOf( value ) );
        }

		public int IndexOf(long id)
		{
			for (int i = 0; i < List.Count; i++)
			{
				if (((Verlegeart)List[i]).id.Equals(id))
				{
					return i;
				}
			}
			return (-1);
		}

		public int IndexOf(string bezeichnung)
		{
			for ( int i = 0; i< List.Count; i++ )
			{
				// Only the argument is trimmed; the stored langBezeichnung must match it exactly,
				// case included, or -1 is returned.
				if (((Verlegeart)List[i]).langBezeichnung.Equals(bezeichnung.Trim()))
					return i;
			}
			return (-1);
		}


        public void Insert( int intIndex, Verlegeart  value )
        {
            List.Insert( intIndex, value );
        }

        /// <summary>
        /// Runs before Clear empties the inner list. Items are removed one by one through Remove,
        /// so the remove hooks run for each of them.
        /// </summary>
        protected override void OnClear()
        {
			while (List.Count > 0)
			{
				Verlegeart e = (Verlegeart)List[0];
				this.Remove(e);
				e = null;
			}
        }

        protected override void OnInsert( int intIndex, Object objValue )
        {
        }

        protected override void OnRemove( int intIndex, Object objValue )
        {
        }

        protected override void OnSet( int intIndex, Object objOldValue, Object objNewValue )
        {
        }

        protected override void OnValidate( Object objValue )
        {
        }

        public void Remove( Verlegeart value)
        {
            List.Remove( value );
        }

		/// <summary>
		/// erzeugt eine Sortierte Liste der Ids (Key) und Namen (Value)
		/// </summary>
		public SortedList<long, string> GetSorted()
		{
			SortedList<long, string> lSorted = new SortedList<long,string>();
			// SortedList.Add throws on a repeated key, so this needs unique ids; the result is
			// ordered by ascending id.
			foreach (Verlegeart item in this.List)
				lSorted.Add(item.id, item.langBezeichnung);
			return lSorted;
		}

		/// <summary>
		/// gibt die Verlegeart mit der Id 'id' zurück
		/// </summary>
		/// <param name="id">Id der Verlegeart</param>
		/// <returns>Verlegeart</returns>
		public Verlegeart GetById(long id)
		{
			// Linear scan that returns the first match, or null when no entry has the id.
			foreach (Verlegeart item in this)
			{
				if (item.id.Equals(id))
					return item;
			}
			return null;
		}

		/// <summary>
		/// gibt den letzten Verlegeart der Liste zurück
		/// </summary>
		public Verlegeart Latest
		{
			get
			{
				Verlegeart vArt = null;
				// Starting at long.MinValue lets any id win. Because the comparison is a strict >,
				// the first of several equal highest ids is kept, and an empty collection gives
				// null.
				long Id = long.MinValue;
				foreach (Verlegeart item in this)
				{
					if (item.id > Id)
					{
						Id = item.id;
						vArt = item;
					}
				}
				return vArt;
			}
		}
        public Verlegeart this[ int intIndex ]
        {
            get
            {
                return( (Verlegeart)(List[intIndex]) );
            }
            set
            {
                List[intIndex] = value;
            }
        }
    }

    [Serializable()]
    public class VerlegeartEnumerator : IEnumerator
    {
        private IEnumerator iEnBaseEnumerator;

        /// <summary>
        /// Wraps the list's own enumerator, so it stops being valid if the collection changes
        /// during iteration.
        /// </summary>
        public VerlegeartEnumerator( VerlegeartCollection mappings )
        {
            iEnBaseEnumerator = ( (IEnumerable)(mappings) ).GetEnumerator();
        }

        /// <summary>
        /// IEnumerator_MoveNext, IEnumerator_Reset and IEnumerator_Current are plain public aliases
        /// of MoveNext, Reset and the untyped Current.
        /// </summary>
        public bool IEnumerator_MoveNext()
        {
            return( iEnBaseEnumerator.MoveNext() );
        }

        public void IEnumerator_Reset()
        {
            iEnBaseEnumerator.Reset();
        }

        public bool MoveNext()
        {
            return( iEnBaseEnumerator.MoveNext() );
        }

        public void Reset()
        {
            iEnBaseEnumerator.Reset();
        }

        public Verlegeart Current
        {
            get
            {
                return((Verlegeart)(iEnBaseEnumerator.Current));
            }
        }

        public object IEnumerator_Current
        {
            get { return (iEnBaseEnumerator.Current); }
        }

        object IEnumerator.Current
        {
            get { return (iEnBaseEnumerator.Current); }
        }
    }
}
