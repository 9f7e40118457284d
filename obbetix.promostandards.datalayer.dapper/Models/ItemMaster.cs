/*
 * Entity for a catalogue item: product number, code, name, description, weight and last update
 * time. It owns a collection of ItemDetail variants, each of which points back to this master.
 */
using System;
using System.Collections.Generic;
using obbetix.promostandards.data.domain.Entities;

namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class ItemMaster : BaseEntity
    {
        public int Product_Id { get; set; }
        public string Item_Code { get; set; }
        public string Item_Name { get; set; }
        public string Item_New_Desc { get; set; }
        public DateTime Updated_At { get; set; }
        public string Item_Weight { get; set; }
        public ICollection<ItemDetail> Item_Details { get; set; }
    }
}
