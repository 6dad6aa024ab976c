/*
 * Plain holder pairing a folder's display name with its entity id.
 */
using Microsoft.Exchange.WebServices.Data;
using Microsoft.Graph;

namespace EmailParserBackend.Model
{
  public class Office365FolderInfo
  {
    public string display_name;
    public string entity_id;
  }
}
