Partial Class OP_PaymentMode
    Inherits System.Web.UI.Page

End Class
