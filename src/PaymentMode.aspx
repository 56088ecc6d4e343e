<%@ Page Language="VB" AutoEventWireup="false" CodeFile="PaymentMode.aspx.vb" Inherits="OP_PaymentMode" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
    <link href="../css/EMRStyle.css" rel="stylesheet" type="text/css" />
     <link href="../css/EMRPatientRecord.css" rel="stylesheet" type="text/css" />
     <link href="../jqueryui/css/cupertino/jquery-ui-1.10.0.custom.css" rel="stylesheet" type="text/css" />
   
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager runat="server" ID="ScriptManager1">
    </asp:ScriptManager>
      <asp:UpdateProgress ID="divLoadMessage" runat="server">
            <ProgressTemplate>
                <div class="divNormalMessage">
                    Processing.. Please Wait...</div>
            </ProgressTemplate>
        </asp:UpdateProgress>
        <div id="divMessage" class="divNormalMessage" style="display: none">
        </div>
          <asp:UpdatePanel runat="server" ID="UpdatePanel1">
        <ContentTemplate>
                <table style="width:100%">
                    <col style="width:50%"/>
                    <col style="width:50%"/>
                    <tr>
                        <td>
                         Patient Payable 
                        </td>

                        <td>
                            
                           <input type ="text" id="txtPatpay" runat="server" class="RedNumericValue" readonly="readonly" value="0.00" style="width:150px;font-size: 16px; text-align :right;border-radius: 7px;" autofill ="off" />
                        </td>
                    </tr>
                    <tr>
                        <td style ="padding-top:1%">
                            Cash Amount 
                        </td>
                        <td style ="padding-top:1%">
                              <input type ="text" id="txtCashAmt" runat="server" class="RedNumericValue textboxs" value="0.00"  style="width:50%;font-size: 16px; text-align :right;" autofill ="off" />
                              
                        </td>
                    </tr>
                    <tr>
                        <td style="padding-top:1%">
                            Settled Patient
                        </td>
                        <td style="padding-top:1%">
                              <input type ="text" id="txtcashsettled" value="0.00" runat="server" class="RedNumericValue textboxs" disabled="true"  style="width: 50%;font-size: 16px; text-align :right;" autofill ="off" />
                              
                        </td>
                    </tr>
                    <tr>
                        <td style="padding-top:1%">
                            Settled Others
                        </td>
                        <td style ="padding-top:1%">
                        <input type ="text" id="txttotalsettled" value="0.00" runat="server" class="RedNumericValue textboxs" disabled="true" style="width: 50%;font-size: 16px; text-align :right;" autofill ="off" />
                              
                        </td>
                    </tr>
                    <tr>
                        <td style="padding-top:1%">
                                <asp:Label ID="lblreturn" runat="server" Text="Return Amount" ></asp:Label>
                                                    </td>
                                                    <td>
                                                     <input type ="text" id="txtreturnamt" value="0.00" runat="server" class="RedNumericValue textboxs" disabled="true" style="width: 50%;font-size: 16px; text-align :right;" autofill ="off" /></td>
                    </tr>
                    <tr>
                        <td style="padding-top:1%">
                            Cheque/DD Amount 
                        </td>
                        <td style="padding-top:1%">
                              <input type ="text" id="txtChequeDDAmt" runat="server" class="RedNumericValue textboxs" value="0.00" style="width:50%;font-size: 16px;text-align :right;" autofill ="off" />
                              
                        </td>
                    </tr>
                     <tr>
                        <td style="padding-top:1%">
                          Instrument No
                        </td>
                        <td style="padding-top:1%">
                             <asp:TextBox runat ="server" ID="txtInstrumentNo" CssClass ="textboxs" Style="width: 50%;"  />
                        </td>
                    </tr>
                     <tr>
                        <td style="padding-top:1%">
                           Date on Instrument
                        </td>
                        <td style="padding-top:1%">
                             <asp:TextBox runat ="server" ID="txtDateOnInstrument" CssClass ="textboxs" Style="width: 50%;"  />
                        </td>
                    </tr>
                     <tr>
                        <td style="padding-top:1%">
                           Full Name of Bank
                        </td>
                        <td style="padding-top:1%">
                             <asp:TextBox runat ="server" ID="txtBankName" CssClass ="textboxs" Style="width: 50%;"  />
                        </td>
                    </tr>
                     <tr>
                        <td style="padding-top:1%">
                           Account No of Customer
                        </td>
                        <td style="padding-top:1%">
                             <asp:TextBox runat ="server" ID="txtaccountno" CssClass ="textboxs" Style="width:50%;"  />
                        </td>
                    </tr>
                     <tr>
                        <td style="padding-top:1%">
                             Credit/Debit Card Amount 
                        </td>
                        <td style="padding-top:1%">
                              <input type ="text" id="txtCardAmt" runat="server" class="RedNumericValue textboxs" maxlength="10" value="0.00" style="width:50%;font-size: 16px;text-align :right; " autofill ="off" />
                              
                        </td>
                    </tr>
                     <tr>
                        <td style="padding-top:1%">
                          Card No
                        </td>
                        <td style="padding-top:1%">
                             <asp:TextBox runat ="server" ID="txtCardNo" CssClass ="textboxs" Style="width: 50%;"  />
                        </td>
                    </tr>
                     <tr>
                        <td style="padding-top:1%">
                          Credit Card Name
                        </td>
                        <td style="padding-top:1%">
                             <asp:TextBox runat ="server" ID="txtCreditCardName" CssClass ="textboxs" Style="width: 50%;"  />
                        </td>
                    </tr>
                     <tr>
                        <td style="padding-top:1%">
                          Card Exp Date
                        </td>
                        <td style="padding-top:1%">
                             <asp:TextBox runat ="server" ID="txtCardExpDate" CssClass ="textboxs" Style="width: 50%;"  />
                        </td>
                    </tr>
                     <tr>
                        <td style="padding-top:1%">
                         Receipt No
                        </td>
                        <td style="padding-top:1%">
                             <asp:TextBox runat ="server" ID="txtReceiptNo" CssClass ="textboxs" Style="width: 50%;"  />
                        </td>
                    </tr>
                     <tr>
                        <td style="padding-top:1%">
                          Auth Code 
                        </td>
                        <td style="padding-top:1%">
                             <asp:TextBox runat ="server" ID="txtauthcode" CssClass ="textboxs" Style="width: 50%;"  />
                        </td>
                    </tr>
                   
                </table>
                </contenttemplate>
          </asp:UpdatePanel>
    </form>
</body>
</html>
