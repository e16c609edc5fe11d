/*
 * Base SQLite row with an auto-incremented integer key and an optional removal flag.
 */
using SQLite;

namespace Logistik.Activities
{
    public class GenericEntity
    {
        [PrimaryKey, AutoIncrement, NotNull]
        public int Id { get; set; }

        public bool? Removed {  get; set; }
    }


}
