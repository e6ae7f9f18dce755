/*
 * Defines a user label with an ID, a name and a sort order, marked serializable so all three
 * fields travel with it. The property accessors log and rethrow exceptions. The three-argument
 * constructor writes the fields directly without going through them. ToString returns the name, so
 * list controls that show items by their string form display the label's name.
 */
using System;

namespace Manager.Model.Entity
{
    [Serializable]
    public class MarkEntity
    {
        private int _id;
        public int ID
        {
            get
            {
                try
                {
                    return this._id;
                }
                catch (Exception e)
                {
                    global::Manager.Common.Logger.WriteEx(e);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._id = value;
                }
                catch (Exception e)
                {
                    global::Manager.Common.Logger.WriteEx(e);
                    throw;
                }
            }
        }
        /// <summary>
        /// Starts empty, so a label made with the parameterless constructor shows an empty string
        /// rather than null until a name is assigned.
        /// </summary>
        private string _name = string.Empty;
        public string Name
        {
            get
            {
                try
                {
                    return this._name;
                }
                catch (Exception e)
                {
                    global::Manager.Common.Logger.WriteEx(e);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._name = value;
                }
                catch (Exception e)
                {
                    global::Manager.Common.Logger.WriteEx(e);
                    throw;
                }
            }
        }
        private int _order;
        public int Order
        {
            get
            {
                try
                {
                    return this._order;
                }
                catch (Exception e)
                {
                    global::Manager.Common.Logger.WriteEx(e);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._order = value;
                }
                catch (Exception e)
                {
                    global::Manager.Common.Logger.WriteEx(e);
                    throw;
                }
            }
        }
        /// <summary>
        /// Leaves ID and Order at 0 and Name empty.
        /// </summary>
        public MarkEntity()
        {
        }
        /// <summary>
        /// Stores the name as given, so passing null here replaces the empty default and ToString
        /// then returns null.
        /// </summary>
        public MarkEntity(int id, string name, int order)
        {
            this._id = id;
            this._name = name;
            this._order = order;
        }
        /// <summary>
        /// Returns Name unchanged, so two labels with the same name display identically even when
        /// their ID or Order differ.
        /// </summary>
        public override string ToString()
        {
            try
            {
                return this.Name;
            }
            catch (Exception e)
            {
                global::Manager.Common.Logger.WriteEx(e);
                throw;
            }
        }
    }
}
