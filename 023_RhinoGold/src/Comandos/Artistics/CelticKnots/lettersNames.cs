/*
 * Names the symbols used by the CelticKnots code, numbered implicitly from 0 in declaration order,
 * so each value depends on its position in the list.
 */
namespace RhinoGold.Comandos.Artistics.CelticKnots
{
    public enum lettersNames
    {
        q,
        w,
        e,
        a,
        s,
        d,
        z,
        x,
        c,
        l4,
        r,
        f,
        v,
        l5,
        t,
        g,
        b,
        l6,
        y,
        h,
        n,
        l7,
        u,
        j,
        m,
        l8,
        i,
        k,
        coma,
        l9,
        o,
        l,
        punt,
        l0,
        p,
        punticoma,
        slash,
        guio,
        igual,
        obrircortxet,
        tancarcortxet,
        apostrof,
        blank,
        grado,
        l1,
        l2,
        l3,
        /// <summary>
        /// none is last, with value 47, so inserting a member above it shifts this value and every
        /// later one.
        /// </summary>
        none
    }
}
