/*
 * Builds a holder and two owners, each creating its own Token; the nested namespace reaches
 * Prvni.Token without qualification.
 */
namespace Prvni{
    class Token{}
    class TokenHolder{
        Token yy;
        public TokenHolder(){
            yy=new Token();
        }
    }
}

namespace Prvni.Druhy{
    class TokenOwner{
        /// <summary>
        /// Resolves to Prvni.Token through the enclosing namespace.
        /// </summary>
        Token y;
        public  TokenOwner(){
            y=new Token();
        }
    }
}

class Demo{
    static void Main(){
        Prvni.TokenHolder z=new Prvni.TokenHolder();
        Prvni.Druhy.TokenOwner u=new Prvni.Druhy.TokenOwner();
        Prvni.Druhy.TokenOwner d=new Prvni.Druhy.TokenOwner();
    }
}
