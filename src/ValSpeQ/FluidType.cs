/*
 * Lists fluid phases; None is 0, the enum's default.
 */
namespace QuoteToXml.ValSpeQ
{
    enum FluidType
    {
        None,
        Liquid,
        Gas,
        Steam,
        TwoPhase
    }
}
