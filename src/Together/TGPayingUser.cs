/*
 * Defines four paying-user tiers as integers: zero, then members counting up implicitly to three.
 */
namespace Together {

    public enum TGPayingUser
    {
        TGNonPayingUser = 0,
        TGSmallPaymentUser,
        TGMediumPaymentUser,
        TGLargePaymentUser
    }

}
