/*
 * Declares an empty class whose constructor does nothing.
 */
namespace dalnoZa
{
    class CreatResources
    {
        public CreatResources()
        {
            
        }
    }
}
