// A stand-in for the netDxf library, written from the program's callers: the document's layers.
using System;
using System.Collections.Generic;
using netDxf.Tables;

namespace netDxf.Collections
{
    public class Layers
    {
        private readonly List<Layer> list = new List<Layer>();

        internal Layers()
        {
            Add(new Layer("0"));
        }

        // Layer names are case-insensitive in DXF. An unknown name gives null.
        public Layer this[string name]
        {
            get
            {
                foreach (Layer layer in list)
                {
                    if (string.Equals(layer.Name, name, StringComparison.OrdinalIgnoreCase))
                    {
                        return layer;
                    }
                }
                return null;
            }
        }

        // Adds the layer unless one of the same name is there; returns the layer the document keeps.
        public Layer Add(Layer layer)
        {
            Layer existing = this[layer.Name];
            if (existing != null)
            {
                return existing;
            }
            list.Add(layer);
            return layer;
        }

        internal IEnumerable<Layer> Items => list;
    }
}
