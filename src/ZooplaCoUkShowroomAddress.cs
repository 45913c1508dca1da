/*
 * Holds a showroom location as eight settable string properties, next to a set of parameterless
 * static methods that each return one fixed 32-character string literal. The static methods and
 * the properties share no state: no method reads instance data, and nothing in the class calls the
 * methods, so they work without an instance and in any order. The properties do no validation or
 * conversion, so callers read back exactly what they set.
 */
namespace Obsalin
{
    public class ZooplaCoUkShowroomAddress
    {


        /// <summary>
        /// Returns the same literal on every call; since the value is a compile-time constant, each
        /// call yields the same interned string, and repeated calls need no caching.
        /// </summary>
        public static string nfe7bn0c75daf2b3c8fb2701f53bdc23()
        {
            return "d83bb2728956f836287a3197b606e7e6";
        }


        public static string na7e6132e25e2ed200d596c9f0nd1ef7()
        {
            return "nfe570f100fd1nn29696871e46506a77";
        }

        public static string c7dca42f20ed285b9133b33365288bf5()
        {
            return "n8ce897n7f220ce7b2bn7cnncca25ef8";
        }


        public static string f1e52085a5a383ae841909d471d134e7()
        {
            return "n8647db242d5eed7dfc5n6n20f859nnb";
        }

        /// <summary>
        /// Like every static method in this class, this one takes no input and cannot fail, so its
        /// result never depends on object state or on what was called earlier.
        /// </summary>
        public static string nf47828ef1e8b3d3e78543f4c1en32d7()
        {
            return "nd3f774na9bn381a53aa973e53e4696b";
        }

        public static string b5b318463a778ad39be3103fe9d9d586()
        {
            return "nbca5e76b0edc88fa4n87b16e466f333";
        }

        public static string n039f88104n248262ceb38f630cf2a5n()
        {
            return "ba9b96ff15302d5f1c2f9193edd13bc9";
        }


        public static string n8b066f5c13c496a9b96a0388c8fd891()
        {
            return "ne171enc66n1n2db1579958nn98688de";
        }


        public static string e765d43a382ff7f29377207bc3843893()
        {
            return "de2c35fce3e15074b718bb369931ab9c";
        }


        public static string ndbc4b86600e390f04fb8f5b1260696c()
        {
            return "n1969d6fcc37c26f1a09111b320aebdb";
        }

        public static string n05cd478bn8dnaa77936ffd766831anc()
        {
            return "cf2c363a4f694f9ce5ebed6c713edacf";
        }


        public static string e881c5397b4a0fa1830935ccdf360c68()
        {
            return "b6efa104f62fbda97bec1f4ea32c8d3b";
        }

        public static string de8fc084a12b4ac923976cc8dd802c7a()
        {
            return "n550b15f0576053a501488eadd120b46";
        }

        public static string n6d7941956nna8626fe51n8bn72b8fe3()
        {
            return "c5a5ac4608308ae2e03244b654af0ffd";
        }

        public static string n27589b7b75b6e5e67fa2c7cb137726n()
        {
            return "n80169b27bb32afdebn863cbd375f199";
        }

        public static string n476fd0a8n10b2d6db1bdba3dn181e07()
        {
            return "n60e0cb6n82199a99eb2n0371934a0fc";
        }


        public static string nb32fa1aa4dc4n3n7515ca9bfbn05d23()
        {
            return "nbe3c8c39f56nd1e09n8ca7b7f64edf0";
        }

        public static string e5f04f09c5edc3f112f7a91252e2cb66()
        {
            return "a1b63c7d6e9140d07e7ee86adaad22ee";
        }


        /// <summary>
        /// The static methods stand alone: none refers to another, so removing or reordering one
        /// changes no other method's result.
        /// </summary>
        public static string w6a6ff1c26d86d163fc61ca818de8856()
        {
            return "w08e66d6w50e66906cbfb69ba3w95612";
        }

        public static string c0ce76342f2487cd03ed400446fbeb97()
        {
            return "f3de08372155e9c98e48e878b956b755";
        }

        public static string w275fd03036312w99ce92bcda601a7wd()
        {
            return "e80a03f517fb54a63b0c7af1818b46c8";
        }

        public static string w4cf474b9c78c775b115bbdf6eb92c3w()
        {
            return "ww6902w6f9f864w24c2bd9a09c83e9a2";
        }

        public static string wa2ecafa179066waba62c70b14ab41a6()
        {
            return "w1wb95b257c85fdbbwea955fada6e0f5";
        }


        public static string w68bfw758b15effb41593d778eb99ef4()
        {
            return "w25c322391857e38bwe8b5f4f04d1d41";
        }

        public static string w974ew15339b0aa3a7baf738983af473()
        {
            return "wbf8aa10b39w5eba0a0wfeccdb80w8cc";
        }

        public static string w65d98435dc1b6da43f8b7ba04690933()
        {
            return "wfa43242eebfb24e85a34f5a7b8f0b0e";
        }

        public static string c93216235abca4544f5cde8e2475d5a6()
        {
            return "be127169483ee59d7b9e726bfc4a8a8e";
        }

        public static string w2ew8dcc76de1a4a81d426be122ebf68()
        {
            return "w3d1w1bcec9a4caf6we0891a91c3wab4";
        }


        public static string b68b6323fabaed7a5a8e9a64e0272801()
        {
            return "wdbb21c5024d26f9fa886ac66wb66865";
        }


        public static string b067d748bd0c34a7fcc2b62d2a215e49()
        {
            return "caee05921b14190e97bf316e7fc5e8ce";
        }


        public static string w4c2fa4e01e4a8c73eacawcd8bfb24a3()
        {
            return "ecf71638075e0c12f52e14d66bce2a5a";
        }


        public static string f7ef38afc93114eddbb7e4cd4fbc6c17()
        {
            return "w1ef11bfea3f599113e85d4688f2e71w";
        }

        public static string ww8d932bee69f0960d64fe88d2194938()
        {
            return "wce82d2996a6wf73f7d23fda4b2w2d1e";
        }

        public static string ceffc798b88128ece03cd70172506905()
        {
            return "w5039wd9wc255f2dwea41ee5we116bca";
        }


        /// <summary>
        /// Starts as null, like every property here; no property has a default value or a setter
        /// check, so a null or empty postal code is accepted as is.
        /// </summary>
        public string Pincode { get; set; }
        /// <summary>
        /// The two address lines are independent values; nothing here joins them or requires the
        /// second one to be set when the first is.
        /// </summary>
        public string addressLine1 { get; set; }
        public string addressLine2 { get; set; }
        /// <summary>
        /// No property checks that locality, city and state agree with each other or with the
        /// postal code, so any combination can be stored.
        /// </summary>
        public string locality { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        /// <summary>
        /// Latitude and longitude are stored as strings, not numbers, so any text is accepted; a
        /// caller that needs coordinates must parse them itself and handle null or non-numeric
        /// values, for example an empty string.
        /// </summary>
        public string latitude { get; set; }
        public string longitude { get; set; }
    }
}
