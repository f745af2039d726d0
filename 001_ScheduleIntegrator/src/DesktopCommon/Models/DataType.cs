/*
 * Lists the four kinds of value a piece of data can be classed as.
 */
namespace Assemble.Desktop.Common.Models {
    enum DataType {
        String,
        Numeric,
        Date,
        Float
    }
}
