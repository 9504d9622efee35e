/*
 * Parses a query made of parts joined by token kind 4 into a syntax tree, with one method per
 * grammar rule and each rule calling the next by recursive descent. QueryExpression is the entry
 * point. It hands each part to QueryPart, which picks one of eleven part rules by peeking at the
 * next token kind. Each part rule consumes its leading kind, then kind 3, then a value token or a
 * DateQuery. Tokens come from token_source and are linked through Token.next; token is the last
 * consumed one and jj_next_kind caches the peeked kind. Every successful consume bumps jj_gen, and
 * each choice point that falls to its default stamps jj_gen into jj_la1 so generateParseException
 * can list the kinds that would have been accepted there.
 */
using global::System;
using global::com.ms.vjsharp.cor;
using global::com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser {

    [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/QueryParserConstants;")]
    public partial class QueryParser : global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.QueryParserConstants {
        private static readonly global::org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(QueryParser));
        /// <summary>
        /// Source of raw tokens. Every token the parser needs, peeked or consumed, is pulled from
        /// it once and then kept in the Token.next chain, so it is never read twice for the same
        /// position.
        /// </summary>
        public global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.QueryParserTokenManager token_source;
        /// <summary>
        /// Character stream feeding token_source. Only the InputStream and Reader constructors set
        /// it, and the matching ReInit overloads reuse it instead of creating a new one.
        /// </summary>
        [JavaFlags(0)]
        public global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.SimpleCharStream jj_input_stream;
        /// <summary>
        /// The last consumed token, starting as an empty sentinel. Tokens already read past it hang
        /// off its next links, and a failed consume leaves it where it was.
        /// </summary>
        public global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token token;
        /// <summary>
        /// Set by jj_ntk to the token after token, or to null when that token had not been read
        /// yet.
        /// </summary>
        public global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token jj_nt;
        /// <summary>
        /// Kind of the token after token as found by jj_ntk, or -1 when unknown. Every consume
        /// resets it, so each rule calls jj_ntk only when the cached kind is -1.
        /// </summary>
        private int jj_next_kind;
        /// <summary>
        /// Count of tokens consumed so far; it acts as a timestamp for the entries in jj_la1.
        /// </summary>
        private int jj_gen;
        /// <summary>
        /// One slot per choice point, holding the jj_gen value at which that point last fell
        /// through to its default. Slot 0 is the loop exit in QueryExpression, slot 1 its optional
        /// part, slot 2 QueryPart, slot 3 QueryPartKeyType, slot 4 QueryPartId and slot 5
        /// DateQuery.
        /// </summary>
        private readonly int[] jj_la1;
        /// <summary>
        /// Per choice point, a bit mask of the token kinds 0 to 31 that the point would have
        /// accepted, where bit j stands for kind j.
        /// </summary>
        private readonly int[] jj_la1_0;
        /// <summary>
        /// Same as jj_la1_0 for kinds from 32 up, with bit j standing for kind 32 + j, so bit 1
        /// means kind 33.
        /// </summary>
        private readonly int[] jj_la1_1;
        /// <summary>
        /// Reused by generateParseException to gather the expected kinds; it is cleared at the
        /// start of each call.
        /// </summary>
        private global::java.util.Vector jj_expentries;
        /// <summary>
        /// The last one-element array that generateParseException added to jj_expentries.
        /// </summary>
        private int[] jj_expentry;
        /// <summary>
        /// Kind demanded by the last failed jj_consume_token, or -1. generateParseException adds it
        /// to the expected list and then resets it.
        /// </summary>
        private int jj_kind;

        /// <summary>
        /// Parses the whole input: an optional run of parts separated by kind 4, then a kind 0
        /// token. The tree is QueryExpression(optional, final token), where the optional holds a
        /// sequence of the first QueryPart and a list of (kind 4, QueryPart) pairs. For tokens A 4
        /// B 4 C 0 the sequence is [A, [[4, B], [4, C]]]. For a lone kind 0 token the optional
        /// stays empty. The method throws ParseException at the first token that fits nowhere.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/ParseException;")]
        [JavaFlags(17)]
        public global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryExpression QueryExpression() {
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.QueryParser _this;
            _this = this;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeOptional _ret;
            // Stays empty when the first token cannot start a part, so an input holding only the
            // final kind 0 token is accepted.
            _ret = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeOptional();
            // Peeks at the next kind, using the cached value when jj_ntk has already run for this
            // position.
            switch ((jj_next_kind == (-1) ? _this.jj_ntk() : jj_next_kind)) {
                // These eleven kinds are exactly the ones QueryPart dispatches on. A new part kind
                // must go into both lists: missing here, the part is never tried as a first part;
                // missing there, QueryPart throws on it.
                case 16:
                case 17:
                case 22:
                case 23:
                case 24:
                case 25:
                case 26:
                case 27:
                case 31:
                case 32:
                case 33:
                    {
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeListOptional _n0_2node_2Node_ListOptional;
                        _n0_2node_2Node_ListOptional = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeListOptional();
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeSequence _1seq;
                        // A two-node sequence: the first part, then the list of further parts.
                        _1seq = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeSequence(2);
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPart _n0_2node_2Node_node;
                        _n0_2node_2Node_node = QueryPart();
                        _1seq.addNode((global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.Node)_n0_2node_2Node_node);
                        // Loops for as long as the next token is kind 4, adding one (kind 4,
                        // QueryPart) pair each round.
                        while (true) {
                            if ((jj_next_kind == (-1) ? _this.jj_ntk() : jj_next_kind) != 4) {
                                // Records that kind 4 was still acceptable here. If the kind 0
                                // consume below then fails, jj_gen is unchanged because no token
                                // was taken in between, so this slot's kinds appear in the error.
                                jj_la1[0] = jj_gen;
                                break;
                            }
                            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeSequence _2seq;
                            _2seq = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeSequence(2);
                            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _n10_2node_2Node_node03_2Node_token;
                            // Separator token consumed before each further part.
                            _n10_2node_2Node_node03_2Node_token = _this.jj_consume_token(4);
                            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _2nodenode03node_2Node_NodeToken;
                            // Each raw Token is wrapped by JTBToolkit.makeNodeToken before it
                            // enters the tree, as is every consumed token in the rules below.
                            _2nodenode03node_2Node_NodeToken = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_n10_2node_2Node_node03_2Node_token);
                            _2seq.addNode((global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.Node)_2nodenode03node_2Node_NodeToken);
                            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPart _n20_2node_2Node_node15_2Node_node;
                            _n20_2node_2Node_node15_2Node_node = QueryPart();
                            _2seq.addNode((global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.Node)_n20_2node_2Node_node15_2Node_node);
                            _n0_2node_2Node_ListOptional.addNode((global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.Node)_2seq);
                        }
                        // trimToSize only shrinks the list's backing storage; the nodes and their
                        // order stay as they are.
                        _n0_2node_2Node_ListOptional.nodes.trimToSize();
                        _1seq.addNode((global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.Node)_n0_2node_2Node_ListOptional);
                        // _ret gets a node only in this branch, which is what makes the parts
                        // optional.
                        _ret.addNode((global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.Node)_1seq);
                        break;
                    }
                default: {
                         // Notes, at this generation, that no part could start here, so the kinds
                         // in slot 1 show up in the error if the following consume fails.
                         jj_la1[1] = jj_gen;
                         break;
                    }
            }
            // The input has to close with a kind 0 token. Anything else raises ParseException,
            // including a second part that is not preceded by kind 4: for A B, the loop exits at B
            // and this consume fails on B.
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _n0_node_2Node_token = _this.jj_consume_token(0);
            // Moves the final token's reported columns one to the right before it is wrapped into
            // the tree; no other token gets this shift.
            _n0_node_2Node_token.beginColumn++;
            _n0_node_2Node_token.endColumn++;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _n0_node_2Node_NodeToken;
            _n0_node_2Node_NodeToken = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_n0_node_2Node_token);
            return new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryExpression(_ret, _n0_node_2Node_NodeToken);
        }

        /// <summary>
        /// Picks one of the eleven part rules from the next token kind and wraps the result in a
        /// NodeChoice. The choice index names the branch taken and does not follow kind order: kind
        /// 17 gives 0, 22 gives 1, 16 gives 2, 25 gives 3, and so on down to 33 giving 10. The
        /// chosen rule consumes the token peeked here, taking it from the linked chain without
        /// reading it again.
        /// </summary>
        [JavaFlags(17)]
        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/ParseException;")]
        public global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPart QueryPart() {
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeChoice _ret;
            switch ((jj_next_kind == (-1) ? jj_ntk() : jj_next_kind)) {
                case 17: {
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartId _n0_node_2Node_node = QueryPartId();
                        _ret = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeChoice(_n0_node_2Node_node,0);
                        break;
                    }
                case 22: {
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartSubject _n0_node_2Node_node = QueryPartSubject();
                        _ret = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeChoice(_n0_node_2Node_node,1);
                        break;
                    }
                case 16: {
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartKeyType _n0_node_2Node_node = QueryPartKeyType();
                        _ret = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeChoice(_n0_node_2Node_node,2);
                        break;
                    }
                case 25: {
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartStart _n0_node_2Node_node = QueryPartStart();
                        _ret = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeChoice(_n0_node_2Node_node,3);
                        break;
                    }
                case 26: {
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartEnd _n0_node_2Node_node = QueryPartEnd();
                        _ret = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeChoice(_n0_node_2Node_node,4);
                        break;
                    }
                case 24: {
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartAlg _n0_node_2Node_node = QueryPartAlg();
                        _ret = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeChoice(_n0_node_2Node_node,5);
                        break;
                    }
                case 27: {
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartLabel _n0_node_2Node_node = QueryPartLabel();
                        _ret = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeChoice(_n0_node_2Node_node,6);
                        break;
                    }
                case 23: {
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartIssuer _n0_node_2Node_node = QueryPartIssuer();
                        _ret = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeChoice(_n0_node_2Node_node,7);
                        break;
                    }
                case 31: {
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QuerySerial _n0_node_2Node_node = QuerySerial();
                        _ret = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeChoice(_n0_node_2Node_node,8);
                        break;
                    }
                case 32: {
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartIndex _n0_node_2Node_node = QueryPartIndex();
                        _ret = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeChoice(_n0_node_2Node_node,9);
                        break;
                    }
                case 33: {
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartBooleanOption _n0_node_2Node_node = QueryPartBooleanOption();
                        _ret = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeChoice(_n0_node_2Node_node,10);
                        break;
                    }
                default: {
                         // Stamps slot 2 with this generation so the error lists every kind that
                         // could start a part.
                         jj_la1[2] = jj_gen;
                         // Asking for kind -1 lets jj_consume_token throw the exception built by
                         // generateParseException, which lists the kinds recorded in jj_la1.
                         // Because jj_kind is then -1, no extra kind is added to the list.
                         jj_consume_token(-1);
                         throw new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.ParseException();
                    }
            }
            // Wraps the choice so callers get one node type whichever branch was taken.
            return new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPart(_ret);
        }

        /// <summary>
        /// Parses kind 16 and kind 3, then one of kinds 18 to 21, stored in a NodeChoice with index
        /// 0 to 3 in that order, so kind 20 gives index 2. Any other third token stamps slot 3 and
        /// throws ParseException.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/ParseException;")]
        [JavaFlags(17)]
        public global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartKeyType QueryPartKeyType() {
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.QueryParser _this;
            _this = this;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _n0node0_node_2Node_token;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _n0node0_token = _this.jj_consume_token(16);
            _n0node0_node_2Node_token = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_n0node0_token);
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _1node_2_then_0;
            // Every part rule requires kind 3 straight after its leading token. If it is missing,
            // jj_consume_token throws with kind 3 reported as expected through jj_kind.
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _1node_token = _this.jj_consume_token(3);
            _1node_2_then_0 = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_1node_token);
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeChoice _ret;
            switch ((jj_next_kind == (-1) ? _this.jj_ntk() : jj_next_kind)) {
                case 18: {
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _1node0_0_token = _this.jj_consume_token(18);
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _1node0_0_NodeToken = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_1node0_0_token);
                        _ret = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeChoice(_1node0_0_NodeToken,0);
                        break;
                    }
                case 19: {
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _1node1_1_token = _this.jj_consume_token(19);
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _1node1_1_NodeToken = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_1node1_1_token);
                        _ret = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeChoice(_1node1_1_NodeToken,1);
                        break;
                    }
                case 20: {
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _1node2_2_token = _this.jj_consume_token(20);
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _1node2_2_NodeToken = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_1node2_2_token);
                        _ret = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeChoice(_1node2_2_NodeToken,2);
                        break;
                    }
                case 21: {
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _1node3_3_token = _this.jj_consume_token(21);
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _1node3_3_NodeToken = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_1node3_3_token);
                        _ret = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeChoice(_1node3_3_NodeToken,3);
                        break;
                    }
                default: {
                         // Stamps slot 3 with this generation so generateParseException reports
                         // the kinds held in jj_la1_0[3].
                         jj_la1[3] = jj_gen;
                         _this.jj_consume_token(-1);
                         throw new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.ParseException();
                    }
            }
            // Keeps all three tokens, so the tree holds the leading kind and kind 3 as well as the
            // chosen value.
            return new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartKeyType(_n0node0_node_2Node_token, _1node_2_then_0, _ret);
        }

        /// <summary>
        /// Parses kind 17 and kind 3, then kind 6 (choice index 0) or kind 15 (choice index 1). Any
        /// other third token stamps slot 4 and throws ParseException.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/ParseException;")]
        [JavaFlags(17)]
        public global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartId QueryPartId() {
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.QueryParser _this;
            _this = this;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _n0node0_node_2Node_token;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _n0node0_token = _this.jj_consume_token(17);
            _n0node0_node_2Node_token = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_n0node0_token);
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _1node_2_then_0;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _1node_token = _this.jj_consume_token(3);
            _1node_2_then_0 = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_1node_token);
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeChoice _ret;
            switch ((jj_next_kind == (-1) ? _this.jj_ntk() : jj_next_kind)) {
                case 6: {
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _1node0_0_token = _this.jj_consume_token(6);
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _1node0_0_NodeToken = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_1node0_0_token);
                        _ret = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeChoice(_1node0_0_NodeToken,0);
                        break;
                    }
                case 15: {
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _1node1_1_token = _this.jj_consume_token(15);
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _1node1_1_NodeToken = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_1node1_1_token);
                        _ret = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeChoice(_1node1_1_NodeToken,1);
                        break;
                    }
                default: {
                         // Stamps slot 4 with this generation so the error reports the kinds held
                         // in jj_la1_0[4].
                         jj_la1[4] = jj_gen;
                         _this.jj_consume_token(-1);
                         throw new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.ParseException();
                    }
            }
            return new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartId(_n0node0_node_2Node_token, _1node_2_then_0, _ret);
        }

        /// <summary>
        /// Parses the fixed sequence kind 22, kind 3, kind 6 with no choice point. A mismatch is
        /// therefore reported by jj_consume_token alone, naming only the kind it wanted plus any
        /// slots stamped at the same generation.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/ParseException;")]
        [JavaFlags(17)]
        public global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartSubject QueryPartSubject() {
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.QueryParser _this;
            _this = this;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _n0node0_node_2Node_token;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _n0node0_token = _this.jj_consume_token(22);
            _n0node0_node_2Node_token = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_n0node0_token);
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _1node_2_then_0;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _1node_token = _this.jj_consume_token(3);
            _1node_2_then_0 = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_1node_token);
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _2node_2_else_0;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _2node_token = _this.jj_consume_token(6);
            _2node_2_else_0 = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_2node_token);
            return new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartSubject(_n0node0_node_2Node_token, _1node_2_then_0, _2node_2_else_0);
        }

        /// <summary>
        /// Same shape as QueryPartSubject but led by kind 23: kinds 23, 3 and 6 are consumed in
        /// turn, and the first mismatch raises ParseException.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/ParseException;")]
        [JavaFlags(17)]
        public global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartIssuer QueryPartIssuer() {
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.QueryParser _this;
            _this = this;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _n0node0_node_2Node_token;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _n0node0_token = _this.jj_consume_token(23);
            _n0node0_node_2Node_token = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_n0node0_token);
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _1node_2_then_0;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _1node_token = _this.jj_consume_token(3);
            _1node_2_then_0 = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_1node_token);
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _2node_2_else_0;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _2node_token = _this.jj_consume_token(6);
            _2node_2_else_0 = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_2node_token);
            return new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartIssuer(_n0node0_node_2Node_token, _1node_2_then_0, _2node_2_else_0);
        }

        /// <summary>
        /// Consumes kinds 24, 3 and 6 in that order and keeps the three as NodeTokens. It has no
        /// alternatives, so it stamps no jj_la1 slot.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/ParseException;")]
        [JavaFlags(17)]
        public global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartAlg QueryPartAlg() {
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.QueryParser _this;
            _this = this;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _n0node0_node_2Node_token;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _n0node0_token = _this.jj_consume_token(24);
            _n0node0_node_2Node_token = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_n0node0_token);
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _1node_2_then_0;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _1node_token = _this.jj_consume_token(3);
            _1node_2_then_0 = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_1node_token);
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _2node_2_else_0;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _2node_token = _this.jj_consume_token(6);
            _2node_2_else_0 = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_2node_token);
            return new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartAlg(_n0node0_node_2Node_token, _1node_2_then_0, _2node_2_else_0);
        }

        /// <summary>
        /// Parses kind 25 and kind 3, then hands the rest to DateQuery. The value can be any of the
        /// three forms DateQuery accepts, followed by kind 11.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/ParseException;")]
        [JavaFlags(17)]
        public global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartStart QueryPartStart() {
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.QueryParser _this;
            _this = this;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _n0node0_node_2Node_token;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _n0node0_token = _this.jj_consume_token(25);
            _n0node0_node_2Node_token = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_n0node0_token);
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _1node_2_then_0;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _1node_token = _this.jj_consume_token(3);
            _1node_2_then_0 = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_1node_token);
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.DateQuery _2node_2_else_0;
            // DateQuery consumes its own choice token and the kind 11 after it.
            _2node_2_else_0 = DateQuery();
            return new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartStart(_n0node0_node_2Node_token, _1node_2_then_0, _2node_2_else_0);
        }

        /// <summary>
        /// Same as QueryPartStart but led by kind 26. Both share DateQuery, so any change to the
        /// date forms affects both rules.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/ParseException;")]
        [JavaFlags(17)]
        public global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartEnd QueryPartEnd() {
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.QueryParser _this;
            _this = this;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _n0node0_node_2Node_token;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _n0node0_token = _this.jj_consume_token(26);
            _n0node0_node_2Node_token = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_n0node0_token);
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _1node_2_then_0;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _1node_token = _this.jj_consume_token(3);
            _1node_2_then_0 = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_1node_token);
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.DateQuery _2node_2_else_0;
            _2node_2_else_0 = DateQuery();
            return new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartEnd(_n0node0_node_2Node_token, _1node_2_then_0, _2node_2_else_0);
        }

        /// <summary>
        /// Parses one of kinds 28, 29 or 30, stored with choice index 0, 1 or 2, followed by a
        /// required kind 11. For tokens 29 11 the result is DateQuery(NodeChoice(29, 1), 11). A
        /// first token outside the three stamps slot 5 and throws ParseException.
        /// </summary>
        [JavaFlags(17)]
        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/ParseException;")]
        public global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.DateQuery DateQuery() {
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.QueryParser _this;
            _this = this;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeChoice _ret;
            switch ((jj_next_kind == (-1) ? _this.jj_ntk() : jj_next_kind)) {
                case 28: {
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _n0node0_token;
                        _n0node0_token = _this.jj_consume_token(28);
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _n0node0_node_2Node_token;
                        _n0node0_node_2Node_token = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_n0node0_token);
                        _ret = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeChoice(_n0node0_node_2Node_token,0);
                        break;
                    }
                case 29: {
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _n1node1_token;
                        _n1node1_token = _this.jj_consume_token(29);
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _n1node1_node_2Node_token;
                        _n1node1_node_2Node_token = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_n1node1_token);
                        _ret = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeChoice(_n1node1_node_2Node_token,1);
                        break;
                    }
                case 30: {
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _n2node2_token;
                        _n2node2_token = _this.jj_consume_token(30);
                        global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _n2node2_node_2Node_token;
                        _n2node2_node_2Node_token = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_n2node2_token);
                        _ret = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeChoice(_n2node2_node_2Node_token,2);
                        break;
                    }
                default: {
                         // Stamps slot 5 with this generation so the error reports the kinds held
                         // in jj_la1_0[5].
                         jj_la1[5] = jj_gen;
                         _this.jj_consume_token(-1);
                         throw new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.ParseException();
                    }
            }
            // Kind 11 is required after each of the three date forms; when it is missing,
            // jj_consume_token reports kind 11 as expected.
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _n3node_token = _this.jj_consume_token(11);
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _n3node_2Node_token;
            _n3node_2Node_token = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_n3node_token);
            return new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.DateQuery(_ret, _n3node_2Node_token);
        }

        /// <summary>
        /// Parses kind 31 and kind 3, then kind 7 as the value, whereas QueryPartSubject,
        /// QueryPartIssuer, QueryPartAlg and QueryPartLabel take kind 6.
        /// </summary>
        [JavaFlags(17)]
        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/ParseException;")]
        public global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QuerySerial QuerySerial() {
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.QueryParser _this;
            _this = this;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _n0node0_node_2Node_token;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _n0node0_token = _this.jj_consume_token(31);
            _n0node0_node_2Node_token = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_n0node0_token);
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _1node_2_then_0;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _1node_token = _this.jj_consume_token(3);
            _1node_2_then_0 = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_1node_token);
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _2node_2_else_0;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _2node_token = _this.jj_consume_token(7);
            _2node_2_else_0 = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_2node_token);
            return new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QuerySerial(_n0node0_node_2Node_token, _1node_2_then_0, _2node_2_else_0);
        }

        /// <summary>
        /// Parses kinds 27, 3 and 6 in order. The leading kind 27 token was already peeked by
        /// QueryPart, so its consume here takes the linked token instead of reading a new one.
        /// </summary>
        [JavaFlags(17)]
        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/ParseException;")]
        public global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartLabel QueryPartLabel() {
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.QueryParser _this;
            _this = this;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _n0node0_node_2Node_token;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _n0node0_token = _this.jj_consume_token(27);
            _n0node0_node_2Node_token = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_n0node0_token);
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _1node_2_then_0;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _1node_token = _this.jj_consume_token(3);
            _1node_2_then_0 = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_1node_token);
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _2node_2_else_0;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _2node_token = _this.jj_consume_token(6);
            _2node_2_else_0 = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_2node_token);
            return new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartLabel(_n0node0_node_2Node_token, _1node_2_then_0, _2node_2_else_0);
        }

        /// <summary>
        /// Parses kind 32 and kind 3, then kind 7, the same value kind as QuerySerial.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/ParseException;")]
        [JavaFlags(17)]
        public global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartIndex QueryPartIndex() {
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.QueryParser _this;
            _this = this;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _n0node0_node_2Node_token;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _n0node0_token = _this.jj_consume_token(32);
            _n0node0_node_2Node_token = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_n0node0_token);
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _1node_2_then_0;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _1node_token = _this.jj_consume_token(3);
            _1node_2_then_0 = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_1node_token);
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _2node_2_else_0;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _2node_token = _this.jj_consume_token(7);
            _2node_2_else_0 = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_2node_token);
            return new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartIndex(_n0node0_node_2Node_token, _1node_2_then_0, _2node_2_else_0);
        }

        /// <summary>
        /// Parses kind 33 and kind 3, then kind 14. It is the only rule here that takes kind 14 as
        /// its value.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/ParseException;")]
        [JavaFlags(17)]
        public global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartBooleanOption QueryPartBooleanOption() {
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.QueryParser _this;
            _this = this;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _n0node0_node_2Node_token;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _n0node0_token = _this.jj_consume_token(33);
            _n0node0_node_2Node_token = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_n0node0_token);
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _1node_2_then_0;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _1node_token = _this.jj_consume_token(3);
            _1node_2_then_0 = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_1node_token);
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.NodeToken _2node_2_else_0;
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token _2node_token = _this.jj_consume_token(14);
            _2node_2_else_0 = global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.JTBToolkit.makeNodeToken(_2node_token);
            return new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree.QueryPartBooleanOption(_n0node0_node_2Node_token, _1node_2_then_0, _2node_2_else_0);
        }

        /// <summary>
        /// Builds the parser over a byte stream. A SimpleCharStream wraps the stream, the token
        /// manager reads from that, and token starts as an empty sentinel whose next link is filled
        /// on the first peek.
        /// </summary>
        public QueryParser(global::java.io.InputStream stream) {
            // Six slots, one per choice point. The loops below, in ReInit and in
            // generateParseException all count to 6 and must stay in step with this size.
            this.jj_la1 = new int[6];
            // Per-slot masks of expected kinds 0 to 31, read only by generateParseException. The
            // same values are set in every constructor.
            this.jj_la1_0 = new int[] { 16, -1883045888, -1883045888, 0x3c0000, 0x8040, 0x70000000 };
            // High-kind masks per slot, where bit j means kind 32 + j.
            this.jj_la1_1 = new int[] { 0, 3, 3, 0, 0, 0 };
            jj_expentries = new global::java.util.Vector();
            jj_kind = -1;
            jj_input_stream = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.SimpleCharStream(stream, 1, 1);
            token_source = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.QueryParserTokenManager(jj_input_stream);
            // Sentinel before the first real token. Consumes always move past it, so it only
            // serves as the start of the chain.
            token = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token();
            // -1 forces the first rule to call jj_ntk rather than trust a stale kind.
            jj_next_kind = -1;
            jj_gen = 0;
            // jj_gen starts at 0, so the slots start at -1 so that no choice point counts as
            // failed before parsing. A 0 left here would add that slot's kinds to the first error.
            for (int i = 0; i < 6; i++) jj_la1[i] = -1;
        }

        /// <summary>
        /// Points the parser at a new byte stream, reusing jj_input_stream and token_source, so it
        /// relies on jj_input_stream having been set by the InputStream or Reader constructor.
        /// token, jj_next_kind, jj_gen and jj_la1 are reset, which drops every token linked from
        /// the old input.
        /// </summary>
        public virtual void ReInit(global::java.io.InputStream stream) {
            jj_input_stream.ReInit(stream, 1, 1);
            token_source.ReInit(jj_input_stream);
            token = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token();
            jj_next_kind = -1;
            jj_gen = 0;
            for (int i = 0; i < 6; i++) jj_la1[i] = -1;
        }

        /// <summary>
        /// Same setup as the InputStream constructor, but the characters come from a Reader.
        /// </summary>
        public QueryParser(global::java.io.Reader stream) {
            this.jj_la1 = new int[6];
            this.jj_la1_0 = new int[] { 16, -1883045888, -1883045888, 0x3c0000, 0x8040, 0x70000000 };
            this.jj_la1_1 = new int[] { 0, 3, 3, 0, 0, 0 };
            jj_expentries = new global::java.util.Vector();
            jj_kind = -1;
            jj_input_stream = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.SimpleCharStream(stream, 1, 1);
            token_source = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.QueryParserTokenManager(jj_input_stream);
            token = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token();
            jj_next_kind = -1;
            jj_gen = 0;
            for (int i = 0; i < 6; i++) jj_la1[i] = -1;
        }

        /// <summary>
        /// Restarts on a new Reader with the same resets as the InputStream overload, and likewise
        /// relies on jj_input_stream being set.
        /// </summary>
        public virtual void ReInit(global::java.io.Reader stream) {
            jj_input_stream.ReInit(stream, 1, 1);
            token_source.ReInit(jj_input_stream);
            token = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token();
            jj_next_kind = -1;
            jj_gen = 0;
            for (int i = 0; i < 6; i++) jj_la1[i] = -1;
        }

        /// <summary>
        /// Takes an existing token manager directly and leaves jj_input_stream unset. The stream
        /// and reader ReInit overloads rely on that field, while ReInit with a token manager does
        /// not.
        /// </summary>
        public QueryParser(global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.QueryParserTokenManager tm) {
            this.jj_la1 = new int[6];
            this.jj_la1_0 = new int[] { 16, -1883045888, -1883045888, 0x3c0000, 0x8040, 0x70000000 };
            this.jj_la1_1 = new int[] { 0, 3, 3, 0, 0, 0 };
            jj_expentries = new global::java.util.Vector();
            jj_kind = -1;
            token_source = tm;
            token = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token();
            jj_next_kind = -1;
            jj_gen = 0;
            for (int i = 0; i < 6; i++) jj_la1[i] = -1;
        }

        /// <summary>
        /// Swaps in another token manager and clears the token chain, the cached kind, the
        /// generation and the slots; jj_input_stream is left as it was.
        /// </summary>
        public virtual void ReInit(global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.QueryParserTokenManager tm) {
            token_source = tm;
            token = new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token();
            jj_next_kind = -1;
            jj_gen = 0;
            for (int i = 0; i < 6; i++) jj_la1[i] = -1;
        }

        /// <summary>
        /// Advances one token, taking it from the linked chain when it was peeked already and
        /// otherwise pulling it from token_source and linking it. On a match it bumps jj_gen and
        /// returns the token. On a mismatch it moves token back but leaves the read token linked at
        /// token.next, stores the wanted kind in jj_kind and throws the exception from
        /// generateParseException, so the error names the last good token.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/query/parser/ParseException;")]
        [JavaFlags(18)]
        private global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token jj_consume_token(int kind) {
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token oldToken;
            if ((oldToken = token).next != null) token = token.next;
            else token = token.next = token_source.getNextToken();
            // The cached peek belonged to the position just left, so it is cleared whether or not
            // the kind matches.
            jj_next_kind = -1;
            if (token.kind == kind) {
                // Bumping the generation makes every jj_la1 stamp recorded so far stale, so later
                // errors list only the choices that failed after this token.
                jj_gen++;
                return token;
            }
            token = oldToken;
            jj_kind = kind;
            throw generateParseException();
        }

        /// <summary>
        /// Moves forward one token with no kind check, reusing a linked token when one exists, and
        /// counts it as consumed by bumping jj_gen.
        /// </summary>
        [JavaFlags(17)]
        public global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token getNextToken() {
            if (token.next != null) token = token.next;
            else token = token.next = token_source.getNextToken();
            jj_next_kind = -1;
            jj_gen++;
            return token;
        }

        /// <summary>
        /// Looks index tokens ahead without moving token: 0 gives the current token and 1 the next
        /// one. Tokens it has to read are linked into the chain, so later consumes return the same
        /// objects. A negative index skips the loop and returns the current token.
        /// </summary>
        [JavaFlags(17)]
        public global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token getToken(int index) {
            global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.Token t = token;
            for (int i = 0; i < index; i++) {
                if (t.next != null) t = t.next;
                else t = t.next = token_source.getNextToken();
            }
            return t;
        }

        /// <summary>
        /// Returns the kind of the token after token and caches it in jj_next_kind, reading and
        /// linking a new token only when none is linked yet. Callers check jj_next_kind first, so
        /// the same position is not looked up twice.
        /// </summary>
        [JavaFlags(18)]
        private int jj_ntk() {
            if ((jj_nt = token.next) == null)
                return (jj_next_kind = (token.next = token_source.getNextToken()).kind);
            else
                return (jj_next_kind = jj_nt.kind);
        }

        /// <summary>
        /// The error for the current token, listing the token kinds the parser expected there.
        /// </summary>
        [JavaFlags(17)]
        public global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.ParseException generateParseException() {
            // The vector is shared across calls, so it is emptied first.
            jj_expentries.removeAllElements();
            // One flag per token kind 0 to 33.
            bool[] la1tokens = new bool[34];
            // A kind demanded by a failed jj_consume_token is always listed. Resetting jj_kind to
            // -1 keeps it out of the next error.
            if (jj_kind >= 0) {
                la1tokens[jj_kind] = true;
                jj_kind = -1;
            }
            // Only slots stamped with the current jj_gen count, meaning choice points that fell to
            // their default after the last consumed token. For example, slot 0 stamped when the
            // loop in QueryExpression exits, followed by a failed kind 0 consume, adds slot 0's
            // mask bits as well as kind 0.
            for (int i = 0; i < 6; i++) {
                if (jj_la1[i] == jj_gen) {
                    // Bit j of the low mask flags kind j, and bit j of the high mask flags kind 32
                    // + j, so a high mask of 2 would flag kind 33.
                    for (int j = 0; j < 32; j++) {
                        if ((jj_la1_0[i] & (1 << j)) != 0) la1tokens[j] = true;
                        if ((jj_la1_1[i] & (1 << j)) != 0) la1tokens[32 + j] = true;
                    }
                }
            }
            // Each flagged kind becomes its own one-element sequence, in ascending kind order.
            // There are no duplicates because the flags are booleans.
            for (int i = 0; i < 34; i++) {
                if (la1tokens[i]) {
                    jj_expentry = new int[] { i };
                    jj_expentries.addElement(jj_expentry);
                }
            }
            int[][] exptokseq = new int[jj_expentries.size()][];
            for (int i = 0; i < jj_expentries.size(); i++) exptokseq[i] = (int[]) jj_expentries.elementAt(i);
            // When called from jj_consume_token, token is the last consumed token and the
            // offending one is linked at token.next. tokenImage is not declared in this class.
            return new global::br.com.prinodor.pkcs.pkcs11.provider.query.parser.ParseException(token, exptokseq, tokenImage);
        }

        [JavaFlags(17)]
        public void enable_tracing() {
        }

        [JavaFlags(17)]
        public void disable_tracing() {
        }

        /// <summary>
        /// Returns the copy made by base.MemberwiseClone after calling ObjectImpl.clone(this).
        /// Being a shallow copy, it shares the arrays, token_source and the token chain with this
        /// parser, so parsing with one changes the jj_la1 seen by the other.
        /// </summary>
        [JavaFlags(4227076)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        /// <summary>
        /// Text comes from ObjectImpl.jloToString rather than from the default object.ToString.
        /// </summary>
        [JavaFlags(4227073)]
        public override string ToString() {return ObjectImpl.jloToString(this);
        }

    }

}
