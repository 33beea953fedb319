/*
 * Declares a paging callback type that takes EventPagingArgs and returns an int.
 */
namespace RalteRen.controls
{
    public delegate int EventPagingHandlers(EventPagingArgs e);
  

}
